namespace Ident.AssayProfileEditor.Dialogs.FinalizeAssayProfileDialog
{
    /// <summary>
    /// View of the dialog that sets the final status before a save.
    /// </summary>
    public interface IFinalizeAssayProfileView
    {
    }
}
