// Stand-in for Prism CAL v2's regions (Microsoft.Practices.Composite.Regions): named regions that show one view at a time until it is removed.
using System.Collections.Generic;

namespace Microsoft.Practices.Composite.Regions
{
    public interface IRegion
    {
        string Name { get; }

        void Show(object view);

        /// <summary>Shows nothing where the region still shows that view.</summary>
        void Remove(object view);
    }

    public interface IRegionManager
    {
        void AddRegion(IRegion region);

        /// <summary>Returns the region of that name, or null where none is registered.</summary>
        IRegion GetRegion(string regionName);
    }

    public class RegionManager : IRegionManager
    {
        private readonly Dictionary<string, IRegion> regions = new Dictionary<string, IRegion>();

        public void AddRegion(IRegion region)
        {
            regions[region.Name] = region;
        }

        public IRegion GetRegion(string regionName)
        {
            regions.TryGetValue(regionName, out IRegion region);
            return region;
        }
    }
}
