// Stand-in for the theme's wizard control: one step marker per page beside the region that shows the current page.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using Microsoft.Practices.Composite.Presentation.Regions;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Wizard;

namespace Qiagen.Theme.Controls
{
    public class Wizard : DockPanel
    {
        public static readonly DependencyProperty PagesProperty =
            DependencyProperty.Register("Pages", typeof(IEnumerable), typeof(Wizard), new PropertyMetadata(null, OnPagesChanged));

        public static readonly DependencyProperty CurrentPageProperty =
            DependencyProperty.Register("CurrentPage", typeof(object), typeof(Wizard), new PropertyMetadata(null, OnCurrentPageChanged));

        public static readonly DependencyProperty StepMarkerTemplateProperty =
            DependencyProperty.Register("StepMarkerTemplate", typeof(DataTemplate), typeof(Wizard), new PropertyMetadata(null, OnStepMarkerTemplateChanged));

        private const string StepMarkerTemplateKey = "StepMarkerTemplate";

        private readonly ItemsControl markers = new ItemsControl();

        public Wizard()
        {
            // Without a StepMarkerTemplate the markers use the resource "StepMarkerTemplate" (for example from Wizard.Resources).
            markers.SetResourceReference(ItemsControl.ItemTemplateProperty, StepMarkerTemplateKey);
            markers.ItemContainerGenerator.StatusChanged += (sender, e) => MarkCurrentPage();
            SetDock(markers, Dock.Left);
            Children.Add(markers);

            var pageHost = new ContentControl();
            RegionHost.SetRegionName(pageHost, WizardViewModelBase.PageRegionName);
            Children.Add(pageHost);
        }

        /// <summary>The pages, each shown by a step marker whose DataContext is the page.</summary>
        public IEnumerable Pages
        {
            get { return (IEnumerable)GetValue(PagesProperty); }
            set { SetValue(PagesProperty, value); }
        }

        /// <summary>The page whose step marker is shown bold.</summary>
        public object CurrentPage
        {
            get { return GetValue(CurrentPageProperty); }
            set { SetValue(CurrentPageProperty, value); }
        }

        public DataTemplate StepMarkerTemplate
        {
            get { return (DataTemplate)GetValue(StepMarkerTemplateProperty); }
            set { SetValue(StepMarkerTemplateProperty, value); }
        }

        private static void OnPagesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Wizard)d).markers.ItemsSource = (IEnumerable)e.NewValue;
        }

        private static void OnCurrentPageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Wizard)d).MarkCurrentPage();
        }

        private static void OnStepMarkerTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ItemsControl markers = ((Wizard)d).markers;
            if (e.NewValue != null)
            {
                markers.ItemTemplate = (DataTemplate)e.NewValue;
            }
            else
            {
                markers.SetResourceReference(ItemsControl.ItemTemplateProperty, StepMarkerTemplateKey);
            }
        }

        private void MarkCurrentPage()
        {
            if (markers.ItemContainerGenerator.Status != GeneratorStatus.ContainersGenerated)
            {
                return;
            }
            foreach (object page in markers.Items)
            {
                if (markers.ItemContainerGenerator.ContainerFromItem(page) is DependencyObject container)
                {
                    TextElement.SetFontWeight(container, Equals(page, CurrentPage) ? FontWeights.Bold : FontWeights.Normal);
                }
            }
        }
    }
}
