// Stand-in for an assay plugin's profile tester: shown full screen in the development workspace until its Close command.
using Ident.Infrastructure.Environments;
using Ident.Infrastructure.Events;
using Ident.Infrastructure.Interfaces.Plugins;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Regions;
using Qiagen.ApplicationFramework.Presentation.Commands;
using Qiagen.ApplicationFramework.Presentation.MVVM;
using Unity;

namespace Ident.Host
{
    public class SampleAssayProfileTesterViewModel : ViewModelBase, IPluginAssayProfileTesterViewModel
    {
        private readonly SampleAssayProfileTesterController controller;

        public SampleAssayProfileTesterViewModel(IUnityContainer container, SampleAssayProfileTesterController controller)
            : base(container)
        {
            this.controller = controller;
            CloseCommand = new QiagenCommand(this, OnCloseCommand, argument => true);
        }

        public IRegionManager RegionManager { get; private set; }

        public string WindowTitle { get; private set; }

        public string ValidityText => "The assay profile is being tested. The editor's pages are " + (controller.IsAssayProfileEditorValid ? "valid" : "not valid") + ".";

        public QiagenCommand CloseCommand { get; }

        public void Initialize(IRegionManager regionManager, string windowTitle)
        {
            RegionManager = regionManager;
            WindowTitle = windowTitle;
        }

        /// <summary>Asks the development workspace to show the tester full screen, and returns.</summary>
        public void ShowDialog()
        {
            Container.Resolve<IEventAggregator>().GetEvent<OpenFullScreenViewModelEvent>().Publish(
                new OpenFullScreenViewModelArguments { ViewModel = this, Environment = Environmental.Development });
        }

        /// <summary>The view, kept from an earlier run, shows this run's title and validity.</summary>
        protected override void OnActivate()
        {
            base.OnActivate();
            OnPropertyChanged("WindowTitle");
            OnPropertyChanged("ValidityText");
        }

        private void OnCloseCommand(EmptyCommandArgument argument)
        {
            Container.Resolve<IEventAggregator>().GetEvent<CloseFullScreenViewModelEvent>().Publish(
                new CloseFullScreenViewModelArguments { Environment = Environmental.Development });
        }
    }
}
