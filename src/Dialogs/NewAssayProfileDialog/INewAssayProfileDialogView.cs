namespace Ident.AssayProfileEditor.Dialogs.NewAssayProfileDialog
{
    /// <summary>
    /// View of the dialog that chooses the plugin of a new assay profile.
    /// </summary>
    public interface INewAssayProfileDialogView
    {
    }
}
