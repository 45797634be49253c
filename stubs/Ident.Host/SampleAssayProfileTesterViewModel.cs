// Stand-in for an assay plugin's profile tester: a non-modal window telling that the profile is being tested, open while the view model is active.
using System;
using System.Windows;
using System.Windows.Controls;
using Ident.Infrastructure.Interfaces.Plugins;
using Microsoft.Practices.Composite.Regions;
using Qiagen.ApplicationFramework.Presentation.MVVM;
using Unity;

namespace Ident.Host
{
    public class SampleAssayProfileTesterViewModel : ViewModelBase, IPluginAssayProfileTesterViewModel
    {
        private readonly SampleAssayProfileTesterController controller;
        private Window window;

        public SampleAssayProfileTesterViewModel(IUnityContainer container, SampleAssayProfileTesterController controller)
            : base(container)
        {
            this.controller = controller;
        }

        public IRegionManager RegionManager { get; private set; }

        public string WindowTitle { get; private set; }

        public void Initialize(IRegionManager regionManager, string windowTitle)
        {
            RegionManager = regionManager;
            WindowTitle = windowTitle;
        }

        /// <summary>Closes a window still open from an earlier run, then opens a new one and returns.</summary>
        public void ShowDialog()
        {
            Deactivate();
            if (!IsPrepared)
            {
                Prepare(null, null);
            }
            Activate();
        }

        protected override void OnActivate()
        {
            base.OnActivate();
            string validity = controller.IsAssayProfileEditorValid ? "valid" : "not valid";
            window = new Window
            {
                Title = WindowTitle,
                SizeToContent = SizeToContent.WidthAndHeight,
                Content = new TextBlock
                {
                    Margin = new Thickness(16),
                    Text = "The assay profile is being tested. The editor's pages are " + validity + "."
                }
            };
            window.Closed += OnWindowClosed;
            window.Show();
        }

        protected override void OnDeactivate()
        {
            CloseWindow();
            base.OnDeactivate();
        }

        protected override void OnRelease()
        {
            CloseWindow();
            base.OnRelease();
        }

        protected override void OnDispose()
        {
            CloseWindow();
            base.OnDispose();
        }

        private void CloseWindow()
        {
            Window closing = window;
            window = null;
            closing?.Close();
        }

        /// <summary>A window closed by the user ends the active state.</summary>
        private void OnWindowClosed(object sender, EventArgs e)
        {
            if (window != null)
            {
                window = null;
                Deactivate();
            }
        }
    }
}
