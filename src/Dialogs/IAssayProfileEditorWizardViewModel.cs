using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Ident.AssayProfileEditor.Dialogs
{
    /// <summary>
    /// Assay profile editor wizard. It adds no member, since the wizard's pages implement it too.
    /// </summary>
    public interface IAssayProfileEditorWizardViewModel : IViewModel
    {
    }
}
