namespace Ident.AssayProfileEditor.Dialogs
{
    /// <summary>
    /// View of the assay profile editor wizard.
    /// </summary>
    public interface IAssayProfileEditorWizardView
    {
    }
}
