/*
 * Pools items in one quick-access field plus a fixed array, with subclasses supplying creation,
 * recovery and disposal. Initialize must run to fill the array; until then count stays zero and
 * Get creates fresh items. Get and Return walk the array from rotating indexes with
 * compare-exchange. When no slot is usable, Get creates a new item and Return disposes the item.
 */
using System.Threading;

namespace UniversalPlatform.LogFormatter
{
    internal abstract class ObjectPool<TGItem> where TGItem : class
    {
        protected abstract TGItem CreateItem();
        protected abstract TGItem RecoverItem(TGItem item);
        protected abstract void DisposeItem(TGItem item);

        /// <summary>
        /// Both indexes start at -1, so the first Interlocked.Increment yields slot 0.
        /// </summary>
        protected ObjectPool(int poolSize)
        {
            items = new TGItem[poolSize];
            count = 0;
            backIndex = -1;
            takeIndex = -1;
        }

        public void Initialize()
        {
           for (int i = 0; i < items.Length; i++)
            {
                items[i] = CreateItem();
                count++;
            }
        }

        private readonly TGItem[] items;
        private TGItem first;
        private int takeIndex;
        private int backIndex;
        private int count;

        public TGItem Get()
        {
            TGItem item = first;
            if (item != null && Interlocked.CompareExchange(ref first, null, item) == item)
                return item;

            if (count == 0)
            {
                item = CreateItem();
                return item;
            }

            TGItem[] currentItems = items; 
            for (var i = 0; i < currentItems.Length; i++)         
            {
                // When the index passes the end, it is reset to -1 and the loop tries again, so
                // one call makes at most Length attempts.
                var idx = Interlocked.Increment(ref takeIndex);
                if (idx >= currentItems.Length)
                {
                    Interlocked.CompareExchange(ref takeIndex, -1, idx);
                    continue;
                }
                item = currentItems[idx];
                if (item != null && Interlocked.CompareExchange(ref currentItems[idx], null, item) == item)
                {
                    Interlocked.Decrement(ref count);
                    return item;
                }
            }

            item = CreateItem();
            return item;

        }

        public void Return(TGItem obj)
        {
            // When RecoverItem returns null, the item is dropped without being pooled or disposed.
            obj = RecoverItem(obj);
            if (obj == null)
                return;

            if (first == null && Interlocked.CompareExchange(ref first, obj, null) == null)
                return;

            TGItem[] currentItems = items;

            int arraySize = currentItems.Length;
            for (var i = 0; i < arraySize; i++)
            {
                var idx = Interlocked.Increment(ref backIndex);
                if (idx >= arraySize)
                {
                    Interlocked.CompareExchange(ref backIndex, -1, idx);
                    continue;
                }

                if (Interlocked.CompareExchange(ref currentItems[idx], obj, null) == null)
                {
                    Interlocked.Increment(ref count);
                    return;
                }
            }

            // No empty slot was found in Length attempts, so the item is disposed instead of
            // pooled.
            DisposeItem(obj);
        }
    }
}
