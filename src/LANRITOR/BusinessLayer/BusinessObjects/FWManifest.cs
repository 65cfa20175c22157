namespace LANRITOR.BusinessLayer.BusinessObjects
{
    /// <summary>One manifest in an acknowledgement sent to the freight system.</summary>
    public class FWManifest
    {
        public string ManifestType { get; set; }
        public string ManifestReference { get; set; }
    }
}
