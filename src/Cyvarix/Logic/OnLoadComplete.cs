namespace Cyvarix.Logic
{
    /// <summary>
    /// Returns nothing, so the loaded Metadata reaches callers only through this argument.
    /// </summary>
    public delegate void OnLoadComplete(Cyvarix.Models.Data.Metadata metadata);
}
