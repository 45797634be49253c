namespace Ident.AssayProfileEditor
{
    /// <summary>
    /// Names of the regions that the development workspace view hosts.
    /// </summary>
    public static class Regions
    {
        public const string DevelopmentRegion = "DevelopmentRegion";

        public const string DevelopmentFullScreenRegion = "DevelopmentFullScreenRegion";
    }
}
