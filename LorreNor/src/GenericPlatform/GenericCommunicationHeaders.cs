using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform {
  /// <summary>
  /// Wraps a plain dictionary and reports each indexer read, indexer write, TryGetValue and Add to
  /// the profiling entry, keyed by the target name. Remove, Clear, ContainsKey, enumeration and the
  /// explicit collection members pass straight through and are never reported.
  /// </summary>
  internal sealed class GenericCommunicationHeaders : IGenericCommunicationHeaders, IDictionary<string, string> {
    private readonly Dictionary<string, string> headers;
    private readonly string target;
    private readonly IProfilingEntry profilingEntry;

    /// <summary>
    /// The profiling entry is dereferenced on every logged access, so a null entry makes those
    /// calls throw NullReferenceException. Construction itself does not check it.
    /// </summary>
    internal GenericCommunicationHeaders(string target, IProfilingEntry profilingEntry) {
      this.target = target;
      this.profilingEntry = profilingEntry;

      this.headers = new Dictionary<string, string>();
    }

    /// <summary>Gets the number of current key/value pairs.</summary>
    public int Count => this.headers.Count;

    /// <summary>Gets the access flag of the collection.</summary>
    public bool IsReadOnly => ((ICollection<KeyValuePair<string, string>>)this.headers).IsReadOnly;
    /// <summary>Gets the value that is associated with the specified key.</summary>
    /// <returns>The value that is associated with the specified key.If <paramref name="key" /> item is not found, <see cref="CommunicationHeaders" /> returns <c>null</c> for all <c>[key]</c> items.</returns>
    /// <param name="key">The key whose value to get.</param>
    public string this[string key] {
      get {
        // A missing key returns null instead of throwing KeyNotFoundException as Dictionary does.
        // Callers can therefore not tell a missing key from a key stored with a null value.
        if (headers.TryGetValue(key, out string result)) {

          // The level check comes first so the item name is only built and the monitor only called
          // when High-level profiling is on.
          if (profilingEntry.SuitLevelConditions(ProfilingLevel.High)) {
            // The recorded name has the form
            // "{target}-GenericCommunicationHeaders-GetHeader[{key}]". For target "svc" and key
            // "auth" it is "svc-GenericCommunicationHeaders-GetHeader[auth]".
            profilingEntry.AddMonitoringItem($"{target}-GenericCommunicationHeaders-GetHeader[{key}]", headers[key]);
          }

          return result;
        } else {

          // A miss is logged under the same name as a hit, with an empty string as the value. In
          // the log a miss looks the same as a header whose value is empty.
          if (profilingEntry.SuitLevelConditions(ProfilingLevel.High)) {
            profilingEntry.AddMonitoringItem($"{target}-GenericCommunicationHeaders-GetHeader[{key}]", string.Empty);
          }

          return null;
        }
      }
      set {
          // The write is logged before it is stored. A null key is logged and only then makes the
          // dictionary throw ArgumentNullException.
          if (profilingEntry.SuitLevelConditions(ProfilingLevel.High)) {
            profilingEntry.AddMonitoringItem($"{target}-GenericCommunicationHeaders-SetHeader[{key}]", value);
          }

            // Assigning through the indexer overwrites an existing key. Add instead throws on a
            // duplicate.
            headers[key] = value;
      }
    }
    /// <summary>Gets a collection that contains the keys in the dictionary.</summary>
    /// <returns>A collection that contains the keys of the object that implements the dictionary.</returns>
    /// <filterpriority>1</filterpriority>
    public ICollection<string> Keys => headers.Keys;

    /// <summary>Gets a collection that contains the values in the dictionary.</summary>
    /// <returns>A collection that contains the values in the object that implements dictionary.</returns>
    /// <filterpriority>1</filterpriority>
    public ICollection<string> Values => headers.Values;

    /// <summary>Gets a collection that contains the keys in the dictionary.</summary>
    /// <returns>A collection that contains the keys of the object that implements the dictionary.</returns>
    public IReadOnlyCollection<string> AllKeys => headers.Keys;

    /// <summary>Returns an enumerator that iterates through the cutom communication headers.</summary>
    /// <returns>An enumerator that you can use to iterate through the custom communication headers. </returns>
    public IEnumerator<KeyValuePair<string, string>> GetEnumerator() => this.headers.GetEnumerator();    
        
    
    /// <summary>Removes all items from the collection.</summary>
    public void Clear() => this.headers.Clear();
    
    /// <summary>Gets a value indicating whether the <see cref="CommunicationHeaders" /> object contains an element with the specified key.</summary>
    /// <returns>Returns <c>true</c> if the <see cref="CommunicationHeaders" /> object contains an element with the specified key.</returns>
    /// <param name="key">The key to locate in the <see cref="CommunicationHeaders" /> object</param>
    public bool ContainsKey(string key) => this.headers.ContainsKey(key);
    
    /// <summary>Adds the specified key and value pair to the dictionary.</summary>
    /// <param name="key">conteins head key.</param>
    /// <param name="value">conteins head value</param>
    public void Add(string key, string value) {
        // Logged under the same SetHeader name as the indexer setter. When the key already exists
        // the item is still recorded, even though the Add that follows throws ArgumentException.
        if (profilingEntry.SuitLevelConditions(ProfilingLevel.High)) {
            profilingEntry.AddMonitoringItem($"{target}-GenericCommunicationHeaders-SetHeader[{key}]", value);
        }

        this.headers.Add(key, value);
    }

    /// <summary>Removes the value that has the specified key from the dictionary.</summary>
    /// <returns>true if the element is successfully removed; otherwise, false.  This method also returns false if key was not found in the original dictionary.</returns>
    /// <param name="key">The key of the element to remove.</param>
    public bool Remove(string key) => this.headers.Remove(key);
    
    /// <summary>Gets the value that is associated with the specified key.</summary>
    /// <returns>true if the object that implements dictionary contains an element that has the specified key; otherwise, false.</returns>
    /// <param name="key">The key to locate.</param>
    /// <param name="value">When this method returns, contains the value associated with the specified key, if the key is found; otherwise, the default value for the type of the value parameter. This parameter is passed uninitialized.</param>
    public bool TryGetValue(string key, out string value) {

      // Keeps the same logging as the indexer getter, so reads through either path show up alike
      // in profiling.
      if (headers.TryGetValue(key, out value)) {

        if (profilingEntry.SuitLevelConditions(ProfilingLevel.High)) {
          profilingEntry.AddMonitoringItem($"{target}-GenericCommunicationHeaders-GetHeader[{key}]", headers[key]);
        }

        return true;
      } else {

        if (profilingEntry.SuitLevelConditions(ProfilingLevel.High)) {
          profilingEntry.AddMonitoringItem($"{target}-GenericCommunicationHeaders-GetHeader[{key}]", string.Empty);
        }

        return false;
      }
    }

    /// <summary>Adds an item to the collection.</summary>
    /// <param name="item">The object to add to the collection.</param>
    /// <exception cref="T:System.NotSupportedException">The <see cref="P:System.Collections.Generic.ICollection`1.IsReadOnly" /> property of the new collection is set to true.</exception>
    void ICollection<KeyValuePair<string, string>>.Add(KeyValuePair<string, string> item) => this.headers.Add(item.Key, item.Value);

    /// <summary>Determines whether the collection contains a specific value.</summary>
    /// <returns>true if <paramref name="item" /> is found in the collection; otherwise, false.</returns>
    /// <param name="item">The object to locate in the collection.</param>
    bool ICollection<KeyValuePair<string, string>>.Contains(KeyValuePair<string, string> item) => this.headers.Contains(item);

    /// <summary>Copies the elements of the collection to an array, starting at a particular array index.</summary>
    /// <param name="array">The one-dimensional array that is the destination of the elements copied from the collection. The array must have zero-based indexing.</param>
    /// <param name="arrayIndex">The zero-based index in <paramref name="array" /> at which copying begins.</param>
    /// <exception cref="T:System.ArgumentNullException">
    /// <paramref name="array" /> is null.</exception>
    /// <exception cref="T:System.ArgumentOutOfRangeException">
    /// <paramref name="arrayIndex" /> is less than 0.</exception>
    /// <exception cref="T:System.ArgumentException">The number of elements in the source collection is greater than the available space from <paramref name="arrayIndex" /> to the end of the destination <paramref name="array" />.</exception>
    void ICollection<KeyValuePair<string, string>>.CopyTo(KeyValuePair<string, string>[] array, int arrayIndex) => ((ICollection<KeyValuePair<string, string>>)this.headers).CopyTo(array, arrayIndex);
    
    /// <summary>Removes the first occurrence of a specific object from the collection.</summary>
    /// <returns>true if <paramref name="item" /> was successfully removed from the collection; otherwise, false. This method also returns false if <paramref name="item" /> is not found in the original collection.</returns>
    /// <param name="item">The object to remove from the collection.</param>
    /// <exception cref="T:System.NotSupportedException">The <see cref="P:System.Collections.Generic.ICollection`1.IsReadOnly" /> property of the collection is set to true.</exception>
    bool ICollection<KeyValuePair<string, string>>.Remove(KeyValuePair<string, string> item) => ((ICollection<KeyValuePair<string, string>>)this.headers).Remove(item);

    /// <summary>Returns an enumerator that iterates through the cutom communication headers.</summary>
    /// <returns>An enumerator that you can use to iterate through the custom communication headers. </returns>
    IEnumerator IEnumerable.GetEnumerator() => this.headers.GetEnumerator();
  }
}
