/*
 * Keeps environment shells by key in a concurrent dictionary and records creation order in a
 * concurrent stack, so TryUnregisterLast removes the most recently registered shell first. Only
 * the one-argument RegisterEnvironment pushes onto the stack. Shells added under an explicit key
 * can be found and looked up, but TryUnregisterLast never returns them. A missing key makes
 * TryGetEnvironment return false and makes GetEnvironment throw InvalidOperationException.
 */
using System;
using System.Collections.Concurrent;

namespace LorreNor.GenericHost
{
    /// <summary>
    /// Обеспечивает хранение окружения в контексте хоста
    /// </summary>
    internal sealed class EnvironmentsCollection
    {
        private readonly ConcurrentDictionary<string, EnvironmentShell> environments;
        private readonly ConcurrentStack<string> creationStacks;

        public EnvironmentsCollection()
        {
            environments = new ConcurrentDictionary<string, EnvironmentShell>();
            creationStacks = new ConcurrentStack<string>();
        }

        public bool Contains(string environmentKey)
        {
            return environments.ContainsKey(environmentKey);
        }


        public void RegisterEnvironment(EnvironmentShell environment)
        {
            if (environment == null) throw new ArgumentNullException("environment");
            // TryAdd fails on a key already present, so a duplicate throws ArgumentException
            // before anything is pushed.
            if (!environments.TryAdd(environment.Key, environment))
                throw new ArgumentException("Среда с именем: [" + environment.Key + "]  была ранее зарегистрирована. повторная регистрация запрещена.");
            // The push happens only after a successful add, so every key on the stack has a
            // matching dictionary entry.
            creationStacks.Push(environment.Key);
        }

        public void RegisterEnvironment(string environmentKey, EnvironmentShell environment)
        {
            if (environment == null) throw new ArgumentNullException("environment");
            // Nothing is pushed here, so this entry stays out of last-in removal order.
            if (!environments.TryAdd(environmentKey, environment))
                throw new ArgumentException("Среда с именем: [" + environment.Key + "]  была ранее зарегистрирована. повторная регистрация запрещена.");
        }

        public bool TryGetEnvironment(string environmentKey, out EnvironmentShell environmentShell)
        {
            return environments.TryGetValue(environmentKey, out environmentShell);
        }

        public EnvironmentShell GetEnvironment(string environmentKey)
        {
            EnvironmentShell value;
            if (!environments.TryGetValue(environmentKey, out value))
                throw new InvalidOperationException("Среда с идентификатором: [" + environmentKey + "] не зарегистрирована в коллекции хранимых сред хоста");
            return value;
        }

        public bool TryUnregisterLast(out EnvironmentShell environmentShell)
        {
            string key;
            if (creationStacks.TryPop(out key))
            {
                // If the key is absent, TryRemove leaves environmentShell null, so the method
                // returns false even though a key was popped.
                environments.TryRemove(key, out environmentShell);
                return environmentShell != null;
            }
            environmentShell = null;
            return false;
        }
    }
}
