namespace Wintellect.PowerCollections
{
	/// <summary>
	/// Defines a method, with 2 arguments, that takes the
    /// same kind of argument(s) and returns a boolean.
	/// </summary>
	public delegate bool BinaryPredicate<T>(T item1, T item2);

	/// <summary>
	/// Chooses what an insert does when an equal item already exists.
	/// </summary>
	enum DuplicatePolicy
	{
		InsertFirst,
		InsertLast,
		ReplaceFirst,
		ReplaceLast,
		DoNothing,
	}
}
