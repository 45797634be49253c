/*
 * Declares a dialog view model that carries a settable plugin key for the assay profile type, next
 * to a ShowDialog call returning a MessageBoxResult.
 */
using System.Windows;
using Ident.ObjectModel.Plugin;
using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Ident.AssayProfileEditor.Dialogs.NewAssayProfileDialog
{
    public interface INewAssayProfileDialogViewModel : IViewModel
    {
        PluginKey SelectedAssayProfileType { get; set; }
        MessageBoxResult ShowDialog();
    }
}
