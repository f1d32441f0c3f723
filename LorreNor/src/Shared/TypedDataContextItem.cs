namespace LorreNor.Shared
{
	/// <summary>A data context item with a typed value.</summary>
	public interface ITypedDataContextItem<TType> : IDataContextItem
	{
		TType ContextItemValue { get; set; }
		ITypedDataContextItem<TType> TypedReadOnly { get; }
	}
}
