/*
 * Indexes triggers by the action types they carry, then hands out the actions whose triggers
 * accept a value. The constructor makes one empty bucket per action type and loads one batch of
 * trigger proxies. AddTriggers files each proxy's non-empty action lists into the matching buckets
 * and records the trigger's value type in a tree that mirrors base-class chains. TakeActions reads
 * one bucket, asks each trigger whether it applies, and yields that trigger's actions.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform.Automation
{
    public class AdapterFactory
    {
        private readonly Type[] actionTypes;
        /// <summary>
        /// Keys are fixed in the constructor, so action types not listed there are ignored both
        /// when triggers are added and when actions are taken.
        /// </summary>
        private readonly Dictionary<Type, ActionsByTriggers> sortedTriggers = new Dictionary<Type, ActionsByTriggers>();
        private readonly TypeConfigs typeConfigs = new TypeConfigs();

        internal AdapterFactory(IGenericPlatformVisitorTriggerService triggerService, string batchName, params Type[] actionTypes)
        {
            if (triggerService == null) 
                throw new ArgumentNullException(nameof(triggerService));

            if (batchName == null) 
                throw new ArgumentNullException(nameof(batchName));

            this.actionTypes = actionTypes ?? throw new ArgumentNullException(nameof(actionTypes));
            
            foreach (var type in this.actionTypes)
            {
                // A type listed twice in actionTypes makes this Add throw ArgumentException.
                this.sortedTriggers.Add(type, new ActionsByTriggers());
            }

            // Triggers come only from the batch under this fixed key. Without that batch every
            // bucket stays empty and TakeActions yields nothing.
            if (triggerService.TriggerBatches.TryGetValue("PreviewProcessingBatchName", out var previewProcessingTriggers))
                AddTriggers(previewProcessingTriggers);            
        }

        /// <summary>
        /// This is an iterator, so nothing runs, not even the bucket lookup, until the result is
        /// enumerated. An unknown TAction yields nothing. Trigger order follows Dictionary
        /// enumeration, which the library does not define.
        /// </summary>
        public IEnumerable<TriggerAction<TAction>> TakeActions<TContext, TAction>(Predicate<AbstractTrigger> triggerFilter, TContext executingContext, object value)
        {
            if (!this.sortedTriggers.TryGetValue(typeof(TAction), out var triggers))
                yield break;

            foreach (var trigger in triggers)
            {
                var instance = trigger.Key.GetTriggerInstance();

                if (!instance.CanApply(executingContext, value)) continue;

                // The explicit element type makes foreach cast each item to TriggerAction. The
                // second cast, through object, throws InvalidCastException for any item that is
                // not a TriggerAction<TAction>.
                foreach (TriggerAction actionBox in trigger.Value)
                {
                    yield return (TriggerAction<TAction>)(object)actionBox;
                }
            }
        }

        /// <summary>
        /// A null proxy throws ArgumentNullException, and the proxies after it are not loaded.
        /// </summary>
        private void AddTriggers(IEnumerable<TriggerProxy> newTriggers)
        {
            foreach (var newTrigger in newTriggers)
            {
                var newTrigger1 = newTrigger ?? throw new ArgumentNullException("newTrigger1");
                var actions = newTrigger1.GetActions(this.actionTypes);
                var trigger = newTrigger1.GetTriggerInstance();
                
                var typeConfig = this.typeConfigs.RegisterType(trigger.ValueType);

                foreach (var action in actions)
                {
                    if (!this.sortedTriggers.TryGetValue(action.Key, out var actionsByTriggers))
                        continue;

                    // Empty action lists are not stored. Adding the same proxy twice to one bucket
                    // makes Dictionary.Add throw.
                    if (action.Value.Count > 0)
                        actionsByTriggers.Add(newTrigger1, action.Value);
                }
            }
        }

        private class ActionsByTriggers : IEnumerable<KeyValuePair<TriggerProxy, TriggerProxy.Actions>>
        {
            private readonly Dictionary<TriggerProxy, TriggerProxy.Actions> dictionary = new Dictionary<TriggerProxy, TriggerProxy.Actions>();

            public void Add(TriggerProxy newTrigger, TriggerProxy.Actions itemValue)
            {
                this.dictionary.Add(newTrigger, itemValue);
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            public IEnumerator<KeyValuePair<TriggerProxy, TriggerProxy.Actions>> GetEnumerator()
            {
                return this.dictionary.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Tree node whose children derive directly from its type; it is also a read-only list of
        /// those children.
        /// </summary>
        private class TypeConfig : IReadOnlyList<TypeConfig>
        {
            /// <summary>
            /// AddChild keeps both collections in step, because the dictionary Add throws on a
            /// duplicate type before the list is touched.
            /// </summary>
            private readonly Dictionary<Type, TypeConfig> typeDictionary;
            private readonly List<TypeConfig> typeList;

            public TypeConfig(Type type, int rate, TypeConfig parentType)
            {
                this.Type = type ?? throw new ArgumentNullException(nameof(type));
                this.Rate = rate;
                this.ParentType = parentType;
                this.typeDictionary = new Dictionary<Type, TypeConfig>();
                this.typeList = new List<TypeConfig>();
            }

            /// <summary>
            /// Distance from the type whose registration created this node, so it depends on order:
            /// registering C : B : A first gives A a Rate of 2, while registering A first gives it
            /// 0.
            /// </summary>
            public int Rate { get; }

            public TypeConfig ParentType { get; }

            public Type Type { get; }

            public bool HasChild => this.typeDictionary.Count > 0;

            public void AddChild(TypeConfig typeConfig)
            {
                if (typeConfig == null) 
                    throw new ArgumentNullException(nameof(typeConfig));

                this.typeDictionary.Add(typeConfig.Type, typeConfig);
                this.typeList.Add(typeConfig);
            }

            public bool TryGetChild(Type type, out TypeConfig typeConfig)
            {
                return this.typeDictionary.TryGetValue(type, out typeConfig);
            }

            public int Count => this.typeDictionary.Count;

            public TypeConfig this[int index] => this.typeList[index];

            System.Collections.IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            public IEnumerator<TypeConfig> GetEnumerator()
            {
                return this.typeList.GetEnumerator();
            }
        }

        private class TypeConfigs
        {
            private readonly TypeConfig objectTypeConfig;
            private readonly Dictionary<Type, TypeConfig> configs = new Dictionary<Type, TypeConfig>();

            public TypeConfigs()
            {
                this.objectTypeConfig = new TypeConfig(typeof(object), 0, null);
                this.configs.Add(this.objectTypeConfig.Type, this.objectTypeConfig);
            }

            /// <summary>
            /// Returns the node for valueType, creating any missing nodes on its base chain. For C
            /// : B : A the list is [C, B, A]; walked backwards, it attaches A under object, B under
            /// A and C under B, then returns C. Existing nodes are reused.
            /// </summary>
            public TypeConfig RegisterType(Type valueType)
            {
                if (valueType == null)
                    throw new ArgumentNullException(nameof(valueType));

                if (valueType == typeof(object))
                    return this.objectTypeConfig;

                var fullTypeList = new List<Type>();

                var actualType = valueType;

                // Interfaces have a null BaseType, so an interface hangs directly under the object
                // root.
                while (actualType != typeof(object) && actualType != null)
                {
                    fullTypeList.Add(actualType);
                    actualType = actualType.BaseType;
                }

                var prevTypeConfig = this.objectTypeConfig;

                for (int i = fullTypeList.Count - 1; i >= 0; i--)
                {
                    var type = fullTypeList[i];

                    if (!this.configs.TryGetValue(type, out var typeConfig))
                    {
                        typeConfig = new TypeConfig(type, i, prevTypeConfig);

                        this.configs.Add(typeConfig.Type, typeConfig);
                        prevTypeConfig.AddChild(typeConfig);
                    }

                    prevTypeConfig = typeConfig;
                }

                return prevTypeConfig;
            }

            /// <summary>
            /// Returns the nearest registered type on valueType's base chain, starting with
            /// valueType itself. Object is never examined, so null or object input gives false.
            /// </summary>
            public bool TryGetConfig(Type valueType, out TypeConfig config)
            {
                if (valueType == null)
                {
                    config = null;
                    return false;
                }

                var actualType = valueType;

                while (actualType != typeof(object) && actualType != null)
                {
                    if (this.configs.TryGetValue(actualType, out var typeConfig))
                    {
                        config = typeConfig;
                        return true;
                    }

                    actualType = actualType.BaseType;
                }
                
                config = null;
                return false;
            }
        }
    }
}
