namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Describes relation between a node and link.
    /// </summary>
    public enum RelationMode
    {
        /// <summary>
        /// The real relation.
        /// </summary>
        Real, 
        
        /// <summary>
        /// The virtual relation.
        /// </summary>
        Virtual
    }
}
