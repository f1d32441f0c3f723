/*
 * Keeps a per-thread dictionary of data contexts keyed by name, created on the first read of
 * CurrentContexts. The backing field is thread-static, so each thread sees only the contexts added
 * on that thread. The inner dictionary adds and overwrites in place but removes by building a
 * changed copy and swapping it in. As a result, an enumerator or a Keys/Values collection taken
 * earlier keeps reading the old instance after a removal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace LorreNor.Shared
{
    /// <summary>
    /// Represents a accessor for the <see cref="IDataContext"/> marked by a context name. This class cannot be inherited.
    /// </summary>
    public sealed class SharedDataContext
    {
        /// <summary>
        /// Each thread starts with null here and gets its own dictionary the first time it reads
        /// CurrentContexts.
        /// </summary>
        [ThreadStatic]
        static SyncDataContextDictionary sharedDataContexts;

        /// <summary>
        /// Gets a collection of the current context, marked by the context name.
        /// </summary>
        public static IDictionary<string, IDataContext> CurrentContexts
        {
            // Creation needs no lock because only the current thread can see this field's value.
            get
            {
                // init no locks.
                if (sharedDataContexts == null)
                    sharedDataContexts = new SyncDataContextDictionary();
                return sharedDataContexts;
            }
        }

        /// <summary>
        /// Implements a collection as sharedDataContexts, that can be accessed without locking.
        /// Work with <see cref="System.ThreadStaticAttribute"/>.
        /// </summary>
        internal sealed class SyncDataContextDictionary : IDictionary<string, IDataContext>
        {
            /// <summary>
            /// Not readonly: Remove and Clear replace this reference rather than change the
            /// instance it points to.
            /// </summary>
            Dictionary<string, IDataContext> containers = new Dictionary<string, IDataContext>();

            #region IDictionary<string,IDataContext> Members

            /// <summary>
            /// Adds in place on the current instance; a duplicate key throws ArgumentException from
            /// Dictionary.
            /// </summary>
            public void Add(string key, IDataContext value)
            {
                containers.Add(key, value);
            }

            public bool ContainsKey(string key)
            {
                return containers.ContainsKey(key);
            }

            /// <summary>
            /// Returns the key view of the current instance; after a Remove or Clear swaps the
            /// dictionary, a view taken earlier still shows the old contents.
            /// </summary>
            public ICollection<string> Keys
            {
                get
                {
                    return containers.Keys;
                }
            }

            public bool Remove(string key)
            {
                return InnerRemove(key);
            }

            public bool TryGetValue(string key, out IDataContext value)
            {
                return containers.TryGetValue(key, out value);
            }

            public ICollection<IDataContext> Values
            {
                get
                {
                    return containers.Values;
                }
            }

            /// <summary>
            /// The getter throws KeyNotFoundException for an absent key; the setter adds or
            /// overwrites in place without copying.
            /// </summary>
            public IDataContext this[string key]
            {
                get
                {
                    return containers[key];
                }
                set
                {
                    containers[key] = value;
                }
            }

            #endregion

            #region ICollection<KeyValuePair<string,IDataContext>> Members

            public void Add(KeyValuePair<string, IDataContext> item)
            {
                ((ICollection<KeyValuePair<string, IDataContext>>)containers).Add(item);
            }

            /// <summary>
            /// Swaps in a fresh empty dictionary instead of emptying the current one, so
            /// enumerations already in progress are unaffected.
            /// </summary>
            public void Clear()
            {
                SwapContainerList(new Dictionary<string, IDataContext>());
            }

            public bool Contains(KeyValuePair<string, IDataContext> item)
            {
                return ((ICollection<KeyValuePair<string, IDataContext>>)containers).Contains(item);
            }

            public void CopyTo(KeyValuePair<string, IDataContext>[] array, int arrayIndex)
            {
                ((ICollection<KeyValuePair<string, IDataContext>>)containers).CopyTo(array, arrayIndex);
            }

            public int Count
            {
                get
                {
                    return containers.Count;
                }
            }

            public bool IsReadOnly
            {
                get
                {
                    return ((ICollection<KeyValuePair<string, IDataContext>>)containers).IsReadOnly;
                }
            }

            /// <summary>
            /// Removes by key alone; the value in the pair is not compared, so a pair naming a
            /// different context still removes the entry.
            /// </summary>
            public bool Remove(KeyValuePair<string, IDataContext> item)
            {
                return InnerRemove(item.Key);
            }

            #endregion

            #region IEnumerable<KeyValuePair<string,IDataContext>> Members

            public IEnumerator<KeyValuePair<string, IDataContext>> GetEnumerator()
            {
                return containers.GetEnumerator();
            }

            #endregion

            #region IEnumerable Members

            IEnumerator IEnumerable.GetEnumerator()
            {
                return containers.GetEnumerator();
            }

            #endregion

            /// <summary>
            /// Used by both Remove overloads: copy, remove from the copy, then swap the copy in. A
            /// null or empty key throws ArgumentNullException instead of returning false.
            /// </summary>
            private bool InnerRemove(string key)
            {
                // грохнуть всю коллекцию тоже можно, но нельзя случайно забить на разрушние контекста, а тут клиентский код явно понимает, что контекстом нужно разрешить
                if (string.IsNullOrEmpty(key))
                    throw new ArgumentNullException("key");

                var containers = CloneContainers();
                var result = containers.Remove(key);
                SwapContainerList(containers);
                return result;
            }

            private Dictionary<string, IDataContext> CloneContainers()
            {
                return new Dictionary<string, IDataContext>(containers);
            }

            /// <summary>
            /// The full fence after the assignment stops the new reference from being reordered
            /// with later memory operations on this thread.
            /// </summary>
            private void SwapContainerList(Dictionary<string, IDataContext> newCollection)
            {
                this.containers = newCollection;
                Thread.MemoryBarrier();
            }
        }
    }
}
