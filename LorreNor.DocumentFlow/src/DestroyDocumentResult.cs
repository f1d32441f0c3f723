/*
 * Pairs a document's record number with the outcome of destroying it.
 */
namespace LorreNor.DocumentFlow {
	public class DestroyDocumentResult {
		public DocumentRecordNumber DocumentRecordNumber { get; set; }
	    public DestroyResult DestroyResult { get; set; }
	}
}
