namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс описания записи о файле в таблице файлов для конкретного каталога.
	/// </summary>
	public interface IFileTableItem
	{
        int FileId { get; }
        int CatalogId { get; }
        int DomainId { get; }

        string Extension { get; }
        /// <summary>
        /// A file's location is split into a relative path, a file name and an extension.
        /// </summary>
        string RelativePath { get; }
        string FileName { get; }
	}
}
