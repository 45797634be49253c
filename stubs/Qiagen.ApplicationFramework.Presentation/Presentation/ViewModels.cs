// Stand-in for the application framework's view models: the Prepare/Activate/Deactivate/Release lifecycle, wizards and their pages.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Presentation.Commands;
using Qiagen.ApplicationFramework.Presentation.Utility;
using Unity;

namespace Qiagen.ApplicationFramework.Presentation.MVVM
{
    public interface IViewModel
    {
        bool CanActivate { get; }

        bool CanDeactivate { get; }

        bool CanRelease { get; }

        /// <summary>Creates the associated view, keeps regionName of regionManager as the place to show it, and runs OnPrepare.</summary>
        void Prepare(IRegionManager regionManager, string regionName);

        void Activate();

        void Deactivate();

        void Release();
    }

    /// <summary>A view that shows a view model.</summary>
    public interface IView
    {
        IViewModel ViewModel { get; set; }
    }

    public abstract class ViewModelBase : IViewModel, INotifyPropertyChanged, IDisposable
    {
        private string displayName;
        private IRegion region;

        protected ViewModelBase(IUnityContainer container)
        {
            Container = container;
            ScopedRegionManager = new RegionManager();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string DisplayName
        {
            get { return displayName; }
            set
            {
                displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        /// <summary>The regions of this view model's own view.</summary>
        public IRegionManager ScopedRegionManager { get; }

        /// <summary>The associated view, or null where none is associated.</summary>
        public object View { get; private set; }

        public bool IsPrepared { get; private set; }

        public bool IsActive { get; private set; }

        public virtual bool CanActivate => IsPrepared && !IsActive;

        public bool CanDeactivate => IsActive;

        public bool CanRelease => IsPrepared && !IsActive;

        protected IUnityContainer Container { get; }

        public void Prepare(IRegionManager regionManager, string regionName)
        {
            if (IsPrepared)
            {
                throw new InvalidOperationException("The view model is prepared already.");
            }
            region = regionManager?.GetRegion(regionName);
            if (View == null)
            {
                View = Container.CreateAssociatedView(GetType());
                if (View != null)
                {
                    AttachView();
                }
            }
            IsPrepared = true;
            OnPrepare();
        }

        /// <summary>Shows the view (nothing where there is none) in its region, then runs OnActivate.</summary>
        public void Activate()
        {
            if (!CanActivate)
            {
                return;
            }
            region?.Show(View);
            IsActive = true;
            OnActivate();
        }

        public void Deactivate()
        {
            if (!CanDeactivate)
            {
                return;
            }
            OnDeactivate();
            IsActive = false;
        }

        /// <summary>Runs OnRelease, then takes the view out of its region where the region still shows it.</summary>
        public void Release()
        {
            if (!CanRelease)
            {
                return;
            }
            OnRelease();
            region?.Remove(View);
            IsPrepared = false;
        }

        public void Dispose()
        {
            OnDispose();
        }

        protected virtual void OnPrepare()
        {
        }

        protected virtual void OnActivate()
        {
        }

        protected virtual void OnDeactivate()
        {
        }

        protected virtual void OnRelease()
        {
        }

        protected virtual void OnDispose()
        {
        }

        /// <summary>Re-queries the can-execute state of the view model's commands.</summary>
        protected virtual void ReevaluateCommandsCanExecute()
        {
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected IQiagenLoggerFacade GetLogger()
        {
            return Container.Resolve<IQiagenLoggerFacade>();
        }

        /// <summary>Binds the view to this view model (a modal dialog binds it in ShowModal, once activated) and adds the view's regions to ScopedRegionManager.</summary>
        private void AttachView()
        {
            if (!(this is ModalDialogViewModelBase))
            {
                ((IView)View).ViewModel = this;
            }
            RegionHost.RegisterRegions(View, ScopedRegionManager);
        }
    }
}

namespace Qiagen.ApplicationFramework.Presentation.Environments
{
    using Qiagen.ApplicationFramework.Presentation.MVVM;

    public abstract class EnvironmentViewModelBase : ViewModelBase
    {
        protected EnvironmentViewModelBase(IUnityContainer container)
            : base(container)
        {
        }

        /// <summary>The workspace can be activated only while this is true.</summary>
        protected bool UserCanActivate { get; set; }

        public override bool CanActivate => base.CanActivate && UserCanActivate;
    }
}

namespace Qiagen.ApplicationFramework.Presentation.Dialogs.Wizard
{
    using Qiagen.ApplicationFramework.Presentation.MVVM;

    public interface IWizardPageViewModel : IViewModel
    {
        string DisplayName { get; }

        string StepLabel { get; }

        bool IsPageValid { get; }

        bool CanNavigateDirectlyToPage { get; }
    }

    public interface IFixedPageViewModel : IWizardPageViewModel
    {
    }

    public interface IFlexiblePageViewModel : IWizardPageViewModel
    {
    }

    public abstract class FixedPageViewModelBase : ViewModelBase, IFixedPageViewModel
    {
        private bool isPageValid;
        private int viewValidationErrorCount;

        protected FixedPageViewModelBase(IUnityContainer container)
            : base(container)
        {
        }

        public bool IsPageValid
        {
            get { return isPageValid; }
            protected set
            {
                if (isPageValid != value)
                {
                    isPageValid = value;
                    OnPropertyChanged("IsPageValid");
                }
            }
        }

        public abstract string StepLabel { get; }

        public virtual bool CanNavigateDirectlyToPage => false;

        /// <summary>Called by the view with the number of binding-validation errors it shows.</summary>
        public void SetViewValidationErrorCount(int count)
        {
            if (viewValidationErrorCount != count)
            {
                viewValidationErrorCount = count;
                OnViewValidationErrorChanged();
            }
        }

        protected bool HasViewValidationError()
        {
            return viewValidationErrorCount > 0;
        }

        protected virtual void OnViewValidationErrorChanged()
        {
        }
    }

    /// <summary>Shows one page at a time in the region PageRegionName of its view.</summary>
    public abstract class WizardViewModelBase : ViewModelBase
    {
        public const string PageRegionName = "WizardPageRegion";

        private readonly ObservableCollection<IWizardPageViewModel> pages = new ObservableCollection<IWizardPageViewModel>();
        private IWizardPageViewModel currentPage;

        protected WizardViewModelBase(IUnityContainer container)
            : base(container)
        {
            MoveToPageCommand = new QiagenParameterCommand<IWizardPageViewModel>(this, MoveToPage, CanMoveToPage);
        }

        public IEnumerable<IWizardPageViewModel> Pages => pages;

        public IWizardPageViewModel CurrentPage => currentPage;

        public QiagenParameterCommand<IWizardPageViewModel> MoveToPageCommand { get; }

        public bool AreAllPagesValid => pages.All(page => page.IsPageValid);

        protected void AddPage(IWizardPageViewModel page)
        {
            pages.Add(page);
        }

        protected void RemovePage(IWizardPageViewModel page)
        {
            pages.Remove(page);
            page.Deactivate();
            page.Release();
            if (currentPage == page)
            {
                currentPage = null;
                if (pages.Count > 0)
                {
                    MoveToPage(pages[0]);
                }
            }
        }

        protected override void OnActivate()
        {
            base.OnActivate();
            if (currentPage == null && pages.Count > 0)
            {
                MoveToPage(pages[0]);
            }
            else if (currentPage != null)
            {
                currentPage.Activate();
            }
        }

        protected override void OnDeactivate()
        {
            currentPage?.Deactivate();
            base.OnDeactivate();
        }

        protected override void ReevaluateCommandsCanExecute()
        {
            base.ReevaluateCommandsCanExecute();
            MoveToPageCommand.RaiseCanExecuteChanged();
        }

        private bool CanMoveToPage(IWizardPageViewModel page)
        {
            return page != null && pages.Contains(page) && page.CanNavigateDirectlyToPage;
        }

        private void MoveToPage(IWizardPageViewModel page)
        {
            if (currentPage != null && !CanMoveToPage(page))
            {
                return;
            }
            currentPage?.Deactivate();
            currentPage = page;
            if (!((ViewModelBase)page).IsPrepared)
            {
                page.Prepare(ScopedRegionManager, PageRegionName);
            }
            page.Activate();
            OnPropertyChanged("CurrentPage");
            ReevaluateCommandsCanExecute();
        }
    }

    public abstract class FlexibleWizardViewModelBase : WizardViewModelBase
    {
        private bool fixedPagesRegistered;

        protected FlexibleWizardViewModelBase(IUnityContainer container)
            : base(container)
        {
        }

        protected abstract void OnRegisterFixedPageViewModels();

        protected abstract void OnFinishWizard();

        protected void AddFixedPageViewModel(IFixedPageViewModel page)
        {
            AddPage(page);
        }

        protected void AddFlexiblePageViewModel(IFlexiblePageViewModel page)
        {
            AddPage(page);
        }

        protected void RemoveFlexiblePageViewModel(IFlexiblePageViewModel page)
        {
            RemovePage(page);
        }

        /// <summary>Registers the fixed pages once, on the first Prepare.</summary>
        protected override void OnPrepare()
        {
            base.OnPrepare();
            if (!fixedPagesRegistered)
            {
                fixedPagesRegistered = true;
                OnRegisterFixedPageViewModels();
            }
        }
    }
}

namespace Qiagen.ApplicationFramework.Presentation.Utility
{
    using Qiagen.ApplicationFramework.Presentation.MVVM;

    /// <summary>Records, in the container, which view shows a view model and which preview view model goes with it.</summary>
    public static class ViewAssociation
    {
        public static void InjectAssociatedViewType<TViewModel, TView>(this IUnityContainer container)
            where TView : IView
        {
            container.RegisterType(typeof(object), typeof(TView), "View:" + typeof(TViewModel).FullName);
        }

        public static void InjectAssociatedPreviewViewModelType<TViewModel, TPreviewViewModel>(this IUnityContainer container)
        {
            container.RegisterType(typeof(object), typeof(TPreviewViewModel), "PreviewViewModel:" + typeof(TViewModel).FullName);
        }

        /// <summary>Builds the view associated with the view model type, or returns null where none is.</summary>
        public static object CreateAssociatedView(this IUnityContainer container, Type viewModelType)
        {
            string name = "View:" + viewModelType.FullName;
            return container.IsRegistered(typeof(object), name) ? container.Resolve(typeof(object), name) : null;
        }
    }
}
