/*
 * Declares a view model whose ShowDialog call returns the user's choice as a MessageBoxResult.
 */
using System.Windows;
using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Ident.AssayProfileEditor.Dialogs.FinalizeAssayProfileDialog
{
    public interface IFinalizeAssayProfileViewModel : IViewModel
    {
        MessageBoxResult ShowDialog();
    }
}
