/*
 * Code-behind for the wizard dialog view: clicking a step marker asks the wizard view model bound
 * as DataContext to move to that marker's page.
 */
using System.Windows;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Wizard;

namespace Ident.AssayProfileEditor.Dialogs
{
    /// <summary>
    /// Interaction logic for AssayProfileEditorWizardView.xaml
    /// </summary>
    public partial class AssayProfileEditorWizardView : IAssayProfileEditorWizardView
    {
        public AssayProfileEditorWizardView()
        {
            InitializeComponent();
        }

        private void StepMarker_Click(object sender, RoutedEventArgs e)
        {
            var wizardViewModel = (WizardViewModelBase)DataContext;
            if (wizardViewModel == null)
            {
                return;
            }

            // Each marker's own DataContext is taken as the page view model to jump to.
            var pageViewModel = (IWizardPageViewModel)((FrameworkElement)sender).DataContext;
            wizardViewModel.MoveToPageCommand.Execute(pageViewModel);
        }
    }
}
