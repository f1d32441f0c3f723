namespace LorreNor.Ux.Catalog
{
	/// <summary>Where UI unit indexation reports what it found.</summary>
	public interface IUiUnitIndexationLog
	{
		void AddErrorMessage(string message);
		void AddWarningMessage(string message);
		void AddInfoMessage(string message);
	}
}
