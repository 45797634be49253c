namespace Ident.AssayProfileEditor.Dialogs.Steps
{
    /// <summary>
    /// View of the assay profile page.
    /// </summary>
    public interface IAssayProfileView
    {
    }
}
