/*
 * Mutable key/value pair; the empty constructor lets serializers create it before they set Key and
 * Value.
 */
using System;

namespace IT.LORRARA.ElectronicArchive.Contract
{
    [Serializable]
    public class ValuePair<TKey, TValue>
    {
        public ValuePair()
        {
        }

        public ValuePair(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; set; }
        public TValue Value { get; set; }
    }
}
