/*
 * Joins the framework's fixed wizard page contract with the editor's own wizard view model
 * contract, and adds a settable enabled flag and an Initialize method.
 */
using Qiagen.ApplicationFramework.Presentation.Dialogs.Wizard;
using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Ident.AssayProfileEditor.Dialogs.Steps
{
    public interface IAssayProfileViewModel : IFixedPageViewModel, IViewModel, IAssayProfileEditorWizardViewModel
    {
        bool IsAssayProfileEnabled { get; set; }
        void Initialize();

    }
}
