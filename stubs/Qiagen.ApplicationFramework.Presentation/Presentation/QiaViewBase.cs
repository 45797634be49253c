// Stand-in for the application framework's view base: a UserControl that shows a view model and reports its binding-validation errors.
using System.Windows.Controls;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Wizard;

namespace Qiagen.ApplicationFramework.Presentation.MVVM
{
    public class QiaViewBase : UserControl, IView
    {
        private IViewModel viewModel;
        private int validationErrorCount;

        public QiaViewBase()
        {
            Validation.AddErrorHandler(this, OnValidationError);
        }

        /// <summary>Releases the handlers of the old view model, then binds the new one as DataContext and adds its handlers.</summary>
        public IViewModel ViewModel
        {
            get { return viewModel; }
            set
            {
                IViewModel oldViewModel = viewModel;
                if (oldViewModel != null)
                {
                    OnReleaseAllViewModelHandlers(oldViewModel);
                }
                viewModel = value;
                DataContext = value;
                if (value != null)
                {
                    OnAddAllViewModelHandlers(value);
                }
            }
        }

        protected virtual void OnAddAllViewModelHandlers(IViewModel newViewModel)
        {
        }

        protected virtual void OnReleaseAllViewModelHandlers(IViewModel oldViewModel)
        {
        }

        private void OnValidationError(object sender, ValidationErrorEventArgs e)
        {
            validationErrorCount += e.Action == ValidationErrorEventAction.Added ? 1 : -1;
            (viewModel as FixedPageViewModelBase)?.SetViewValidationErrorCount(validationErrorCount);
        }
    }
}
