// Stand-in for Prism CAL v2's region adapters: a ContentControl marked with RegionHost.RegionName becomes a region.
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Regions;

namespace Microsoft.Practices.Composite.Presentation.Regions
{
    public static class RegionHost
    {
        /// <summary>
        /// Setting this creates no region until RegisterRegions walks the view, unlike Prism's
        /// RegionManager.RegionName, which creates one itself.
        /// </summary>
        public static readonly DependencyProperty RegionNameProperty =
            DependencyProperty.RegisterAttached("RegionName", typeof(string), typeof(RegionHost));

        public static string GetRegionName(DependencyObject element)
        {
            return (string)element.GetValue(RegionNameProperty);
        }

        public static void SetRegionName(DependencyObject element, string value)
        {
            element.SetValue(RegionNameProperty, value);
        }

        /// <summary>Adds every named ContentControl in the logical tree of the view to the region manager.</summary>
        public static void RegisterRegions(object view, IRegionManager regionManager)
        {
            if (!(view is DependencyObject element))
            {
                return;
            }
            if (element is ContentControl host && GetRegionName(host) != null)
            {
                regionManager.AddRegion(new ContentControlRegion(GetRegionName(host), host));
            }
            foreach (object child in LogicalTreeHelper.GetChildren(element))
            {
                RegisterRegions(child, regionManager);
            }
        }

        private class ContentControlRegion : IRegion
        {
            private readonly ContentControl host;

            public ContentControlRegion(string name, ContentControl host)
            {
                Name = name;
                this.host = host;
            }

            public string Name { get; }

            public void Show(object view)
            {
                host.Content = view;
            }

            public void Remove(object view)
            {
                if (host.Content == view)
                {
                    host.Content = null;
                }
            }
        }
    }
}
