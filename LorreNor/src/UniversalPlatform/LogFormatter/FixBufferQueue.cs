/*
 * Buffers items in a fixed ring of 100 segments of 100 slots each, so about 10,000 items can be
 * held before writers give up. Writers claim slots by atomically incrementing the tail segment's
 * write index, and the writer that claims the last slot moves the tail on. The reader follows with
 * the head and resets each segment it finishes, so writers can reuse it. Each enqueue pulses this
 * queue's slot in the SharedResetEvent, which Wait blocks on when nothing can be read.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace UniversalPlatform.LogFormatter
{
    internal class FixBufferQueue<TItem> where TItem : class
    {
        private readonly SharedResetEvent sharedResetEvent;
        private readonly int pulsarIndex;

        /// <summary>
        /// Segment 0 is created first, and each later segment points back to the one before it.
        /// Binding segment 0 to segment 99 closes the ring in the order 0, 99, 98, down to 1, then
        /// back to 0. Head and tail both start on segment 0.
        /// </summary>
        public FixBufferQueue(SharedResetEvent sharedResetEvent)
        {
            this.sharedResetEvent = sharedResetEvent ?? throw new ArgumentNullException(nameof(sharedResetEvent));
            var segmentIndex = 0;
            pulsarIndex = sharedResetEvent.RegisterPulsar();

            tail = new Segment(segmentIndex++);

            var next = tail;
            var saveSegment = next;

            while (segmentIndex < queueCapacity)
                next = new Segment(segmentIndex++, next);

            saveSegment.BindToHead(next);

            head = tail = saveSegment;
        }

        private volatile Segment head;
        private volatile Segment tail;
        private const int queueCapacity= 100;

        public bool TryEnqueue(TItem container)
        {
            if (container == null)
                throw new ArgumentNullException(nameof(container));

            // insert item to queue, may wait
            return Segment.TryEnqueue(this, container, queueCapacity);
        }

        public bool TryDequeue(out  TItem container)
        {
            return Segment.TryDequeue(this, out container);
        }

        public bool Wait(int waitTime)
        {
            // items are available if the reader is behind the writer or the current segment holds items
            if (head != tail || head.HasItems)
                return true;

            // wait pulsar
            sharedResetEvent.Wait(waitTime);

            return head != tail || head.HasItems;
        }

        [DebuggerDisplay("{SegmentIndex} [w:{currentWriteIndex}, r:{currentReadIndex}]")]
        private sealed class Segment
        {
            private const int Capacity = 100;
            private const int LastItem = 99;

            private readonly TItem[] items;
            public volatile int SegmentIndex;

            private volatile Segment nextBlock;

            private int currentWriteIndex = -1;
            private int currentReadIndex = -1;
                        
            public Segment(int segmentIndex, Segment next = null)
            {
                SegmentIndex = segmentIndex;
                items = new TItem[Capacity];

                nextBlock = next;
            }
                        
            /// <summary>
            /// Retries until the SpinWait count reaches waitIterations, which TryEnqueue passes as
            /// 100. Only a full tail segment advances that count, so if the reader has not yet
            /// freed the next segment, the call returns false after about 100 spins.
            /// </summary>
            public static bool TryEnqueue(FixBufferQueue<TItem> queue, TItem item, int waitIterations)
            {
                var sw = new SpinWait();
                while (sw.Count < waitIterations)
                {
                    var tailSegment = queue.tail;

                    // best performance
                    if (tailSegment.currentWriteIndex >= LastItem) 
                    {
                        sw.SpinOnce();
                        continue;
                    }

                    // multiplie thread, on this code can wait
                    var index = Interlocked.Increment(ref tailSegment.currentWriteIndex);

                    // best performance
                    if (index >= Capacity)          
                    {
                        // may be wait
                        continue; 
                    }

                    // With Capacity 100, the writer that gets index 99 fills the last slot and
                    // moves the tail on. A writer that then gets 100 on the same segment retries
                    // against the new tail.
                    if (index == LastItem)
                        queue.tail = tailSegment.nextBlock;

                    Interlocked.Exchange(ref tailSegment.items[index], item);

                    queue.sharedResetEvent.Pulse(queue.pulsarIndex);
                    
                    return true;
                }

               return false;
            }

            public static bool TryDequeue(FixBufferQueue<TItem> queue, out TItem item)
            {
                // Returns false at once when the head segment has nothing to read; callers use
                // Wait to block.
                var headSegment = queue.head;

                // heavy operation
                var writeIndex = Interlocked.CompareExchange(ref headSegment.currentWriteIndex, 0, 0);
                var readIndex = headSegment.currentReadIndex;

                // best performance
                if (readIndex < writeIndex) 
                {
                    readIndex++;

                    item = Interlocked.Exchange(ref headSegment.items[readIndex], null); 

                    // A writer publishes its index before it stores the item, so the reader spins
                    // until the slot is filled.
                    while (item == null) // multiplie thread
                    {
                        Thread.SpinWait(1);
                        item = Interlocked.Exchange(ref headSegment.items[readIndex], null); 
                    }

                    headSegment.currentReadIndex = readIndex;

                    // After the last slot is read, the head moves on and both indexes return to
                    // -1. This makes the segment empty again for writers that wrap round the ring.
                    if (readIndex == LastItem)
                    {
                        queue.head = headSegment.nextBlock;
                        headSegment.currentReadIndex = -1;
                        headSegment.currentWriteIndex = -1;
                    }    

                    return true;
                }

                item = null;
                return false;
            }

            public bool HasItems
            {
                get { return currentWriteIndex > currentReadIndex; }
            }

            public void BindToHead(Segment segment)
            {
                nextBlock = segment;
            }
        }
    }
}
