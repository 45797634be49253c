namespace Ident.AssayProfileEditor
{
    /// <summary>
    /// Keys of the Labels resources that the host translates for display.
    /// </summary>
    public static class TranslationKeys
    {
        public const string DevelopmentEnvironmentDisplayName = "AssayProfileEditor_Header_lbl";
    }
}
