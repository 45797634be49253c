// Stand-in for Prism CAL v2's module contract (Microsoft.Practices.Composite.Modularity).
namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
