namespace LorreNor.DataExporters
{
   /// <summary>
   /// Comparison operators for category filters. The numeric values are explicit, so stored or
   /// transferred values stay stable; never renumber existing members. Negated forms follow their
   /// positive forms.
   /// </summary>
   internal enum CategoryComparisonOperator
    {
        /// <summary>
        /// Equals
        /// </summary>
        Equals = 0,

        /// <summary>
        /// Not equals
        /// </summary>
        NotEquals = 1,

        /// <summary>
        /// Less than
        /// </summary>
        LessThan = 2,

        /// <summary>
        /// Less than or equal to
        /// </summary>
        LessThanOrEqualTo = 3,

        /// <summary>
        /// Great than
        /// </summary>
        GreaterThan = 4,

        /// <summary>
        /// Great than or equal to
        /// </summary>
        GreaterThanOrEqualTo = 5,

        /// <summary>
        /// Like
        /// </summary>
        Like = 6,

        /// <summary>
        /// Match
        /// </summary>
        Match = 7,

        /// <summary>
        /// Not like
        /// </summary>
        NotLike = 8,

        /// <summary>
        /// Does not match
        /// </summary>
        DoesNotMatch = 9,

        /// <summary>
        /// Starts with
        /// </summary>
        StartsWith = 10,

        /// <summary>
        /// Does not start with
        /// </summary>
        DoesNotStartWith = 11,

        /// <summary>
        /// Ends with
        /// </summary>
        EndsWith = 12,

        /// <summary>
        /// Does not end with
        /// </summary>
        DoesNotEndWith = 13,

        /// <summary>
        /// Contains
        /// </summary>
        Contains = 14,


        /// <summary>
        /// Does not contain
        /// </summary>
        DoesNotContain = 15,

        /// <summary>
        /// Is null or empty
        /// </summary>
        IsNullOrEmpty = 16
    }
}
