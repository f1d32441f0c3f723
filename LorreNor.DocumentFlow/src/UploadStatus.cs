namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Document upload status.
    /// </summary>
    public enum UploadStatus
    {
        /// <summary>
        /// Object created, data is empty.
        /// </summary>
        ObjectCreated = 0,

        /// <summary>
        /// Metadata is commited.
        /// </summary>
        MetadataCommited = 1,

        /// <summary>
        /// Data is uploading.
        /// </summary>
        DataUploading = 2,

        /// <summary>
        /// Upload completed.
        /// </summary>
        Completed = 3,

        /// <summary>
        /// Changes are commited.
        /// </summary>
        Commited = 4
    }
}
