/*
 * Represents an inclusive range of integer positions, packed into one 64-bit value. The explicit
 * layout places StartPosition and EndPosition over Value, so equality, hashing and the default
 * ordering all work on that single number. The public factories check that the start is not past
 * the end. TryIntersect combines two ranges. The BinarySearchIntersect helpers and the comparers
 * find the range in a sorted list that overlaps a given position or range.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace LorreNor.PygmyDatabase
{
    [StructLayout(LayoutKind.Explicit)]
    [DebuggerDisplay("{Value}: {StartPosition} - {EndPosition}")]
    public struct Interval : IEquatable<Interval>, IEquatable<ulong>, IComparable<Interval>
    {
        /// <summary>
        /// Empty is the range 0-0. It has the same Value as Create(0), so Equals treats the two
        /// alike.
        /// </summary>
        public static readonly Interval Empty = new Interval(0, 0);
        public static readonly Interval[] ZeroIntervalArray = new Interval[0];

        public static readonly Comparer<Interval> StrongIntervalComparer = new IntervalComparerPrivate();
        public static readonly Comparer<Interval> IntersectIntervalComparer = new IntersectIntervalComparerPrivate();
        public static readonly Comparer<Interval> InIntervalComparer = new InIntervalComparerPrivate();

        /// <summary>
        /// EndPosition takes the low four bytes and StartPosition the high four. On a little-endian
        /// machine, Value equals (StartPosition &lt;&lt; 32) | (uint)EndPosition, so the range 2-5
        /// gives 0x0000000200000005.
        /// </summary>
        [FieldOffset(0)]
        public readonly int EndPosition;
        [FieldOffset(4)]
        public readonly int StartPosition;

        [FieldOffset(0)]
        public readonly UInt64 Value;

        public static Interval Create(int start, int end)
        {
            // Equal start and end is allowed and means a single position.
            if (start > end)
                throw new ArgumentException("Start is larger than end.");

            return new Interval(start, end);
        }

        public static Boolean TryIntersect(Interval x, Interval y, out Interval result)
        {
            // Takes the later start and the earlier end. For example, 2-6 and 4-9 give 4-6, while
            // 1-2 and 3-4 give a start of 3 past an end of 2, so the method returns false with
            // Empty.
            var copyOfX = x.StartPosition > y.StartPosition ? x.StartPosition : y.StartPosition;
            var copyOfY = x.EndPosition < y.EndPosition ? x.EndPosition : y.EndPosition;

            if (copyOfX > copyOfY)
            {
                result = Interval.Empty;
                return false;
            }

            result = new Interval(copyOfX, copyOfY);
            return true;
        }

        public static Interval Create(int position)
        {
            return new Interval(position, position);
        }

        /// <summary>
        /// Rebuilds a range from a packed Value and rejects values whose decoded start is past
        /// their end.
        /// </summary>
        public static Interval CreateFromValue(ulong interval)
        {
            var value = new Interval(interval);
            if (value.StartPosition > value.EndPosition)
                throw new ArgumentException("Start is larger than end.");

            return value;
        }

        private Interval(int start, int end)
        {
            // Value overlaps both position fields, so it is cleared first. Assigning it after them
            // would wipe the positions just set.
            Value = 0;
            StartPosition = start;
            EndPosition = end;
        }

        private Interval(UInt64 interval)
        {
            // Here the positions are cleared first, so the later Value assignment is what remains.
            StartPosition = 0;
            EndPosition = 0;
            Value = interval;
        }

        /// <summary>
        /// Both ends are inclusive. A single position such as Create(7) has Length 0, and 3-5
        /// covers three positions but has Length 2.
        /// </summary>
        public int Length => EndPosition - StartPosition;

        public Boolean Equals(Interval other)
        {
            return Value.Equals(other.Value);
        }

        public Boolean Equals(UInt64 other)
        {
            return Value.Equals(other);
        }

        /// <summary>
        /// Comparing the packed Value orders ranges by start and then by end when positions are not
        /// negative. Both halves are read as unsigned, so a negative position sorts after every
        /// non-negative one.
        /// </summary>
        public int CompareTo(Interval other)
        {
            if (Value < other.Value)
            {
                return -1;
            }

            if (Value > other.Value)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Returns 1 when other lies wholly before this range, -1 when it lies wholly after, and 0
        /// when they share at least one position. Touching ends count as overlap, so 3-5 against
        /// 5-7 gives 0.
        /// </summary>
        public int IntersectCompareTo(Interval other)
        {
            if (other.EndPosition < StartPosition)
                return 1;

            if (other.StartPosition > EndPosition)
                return -1;

            return 0;
        }

        /// <summary>
        /// Tests a single position. For example, 4 against 5-8 gives 1, 9 gives -1, and 5 through 8
        /// give 0.
        /// </summary>
        public int IntersectCompareTo(int position)
        {
            if (position < StartPosition)
                return 1;

            if (position > EndPosition)
                return -1;

            return 0;
        }

        public override string ToString()
        {
            return StartPosition + "-" + EndPosition;
        }

        public override Boolean Equals(object other)
        {
            if (other is Interval)
                return Value.Equals(((Interval)other).Value);

            if (other is UInt64)
                return Value.Equals((UInt64)other);

            return false;
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        /// <summary>
        /// Expects the slice to be sorted in ascending order with no overlaps. It returns the index
        /// of an element that overlaps value, or else the bitwise complement of the insertion
        /// point. For example, with 0-2, 5-8, 10-12 and value 9-9, it tests 5-8 (-1, so lo=2), then
        /// 10-12 (1, so hi=1), and returns ~2 = -3.
        /// </summary>
        internal static int BinarySearchIntersect(Interval[] array, int index, int length, Interval value)
        {
            var lo = index;
            var hi = index + length - 1;
            while (lo <= hi)
            {
                // Halving the distance from lo avoids the overflow that lo + hi could cause.
                var middle = lo + ((hi - lo) >> 1);
                var comparison = array[middle].IntersectCompareTo(value);
                if (comparison == 0)
                    return middle;
                if (comparison < 0)
                    lo = middle + 1;
                else
                    hi = middle - 1;
            }
            return ~lo;
        }

        /// <summary>
        /// Runs the same search over any IList&lt;Interval&gt;, with the same rules and return
        /// convention.
        /// </summary>
        internal static int BinarySearchIntersect(IList<Interval> array, int index, int length, Interval value)
        {
            var lo = index;
            var hi = index + length - 1;
            while (lo <= hi)
            {
                var middle = lo + ((hi - lo) >> 1);
                var comparison = array[middle].IntersectCompareTo(value);
                if (comparison == 0)
                    return middle;
                if (comparison < 0)
                    lo = middle + 1;
                else
                    hi = middle - 1;
            }
            return ~lo;
        }

        /// <summary>
        /// Searches by position: it finds a range that contains value and uses the same complement
        /// convention when none does.
        /// </summary>
        internal static int BinarySearchIntersect(Interval[] array, int index, int length, int value)
        {
            var lo = index;
            var hi = index + length - 1;
            while (lo <= hi)
            {
                var middle = lo + ((hi - lo) >> 1);
                var comparison = array[middle].IntersectCompareTo(value);
                if (comparison == 0)
                    return middle;
                if (comparison < 0)
                    lo = middle + 1;
                else
                    hi = middle - 1;
            }
            return ~lo;
        }

        internal static int BinarySearchIntersect(IList<Interval> array, int index, int length, int value)
        {
            var lo = index;
            var hi = index + length - 1;
            while (lo <= hi)
            {
                var middle = lo + ((hi - lo) >> 1);
                var comparison = array[middle].IntersectCompareTo(value);
                if (comparison == 0)
                    return middle;
                if (comparison < 0)
                    lo = middle + 1;
                else
                    hi = middle - 1;
            }
            return ~lo;
        }

        /// <summary>
        /// Builds a new range with the end one higher. The fields are readonly, so the receiver
        /// stays unchanged, and no start-to-end check is made here.
        /// </summary>
        public Interval IncrementEnd() => new Interval(StartPosition, EndPosition + 1);

        private sealed class IntervalComparerPrivate : Comparer<Interval>
        {
            /// <summary>
            /// Orders by the packed Value in the same way as CompareTo.
            /// </summary>
            public override Int32 Compare(Interval x, Interval y)
            {
                if (x.Value < y.Value)
                {
                    return -1;
                }

                if (x.Value > y.Value)
                {
                    return 1;
                }

                return 0;
            }
        }

        private sealed class IntersectIntervalComparerPrivate : Comparer<Interval>
        {
            /// <summary>
            /// x is the stored element and search is the probe. The method returns 1 when search
            /// lies wholly before x, -1 when it lies wholly after, and 0 when they overlap,
            /// matching IntersectCompareTo.
            /// </summary>
            public override Int32 Compare(Interval x, Interval search)
            {
                if (search.EndPosition < x.StartPosition)
                    return 1;

                if (search.StartPosition > x.EndPosition)
                    return -1;

                return 0;
            }
        }

        private sealed class InIntervalComparerPrivate : Comparer<Interval>
        {
            /// <summary>
            /// Returns 0 only when search lies fully inside x. It returns -1 when search starts
            /// before x and 1 when search ends after x. For example, x 2-8 with search 3-9 gives 1.
            /// </summary>
            public override Int32 Compare(Interval x, Interval search)
            {
                if (search.StartPosition < x.StartPosition)
                    return -1;

                if (search.EndPosition > x.EndPosition)
                    return 1;

                return 0;
            }
        }
    }
}
