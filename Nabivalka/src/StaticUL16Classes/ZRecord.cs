namespace StaticUL16Classes
{
    /// <summary>
    /// An entry of ContainerD.ZList (the namespace ContainerD imports for it). No file uses its
    /// members, so it has none yet.
    /// </summary>
    public class ZRecord
    {
    }
}
