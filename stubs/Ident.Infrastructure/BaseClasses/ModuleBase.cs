// Stand-in for the host's module base class; RegisterLoggableClass registers the mapping only (no logging interception).
using Unity;
using Unity.Lifetime;

namespace Ident.Infrastructure.BaseClasses
{
    public abstract class ModuleBase
    {
        private readonly IUnityContainer container;

        protected ModuleBase(IUnityContainer container)
        {
            this.container = container;
        }

        protected void RegisterLoggableClass<TFrom, TTo>(ITypeLifetimeManager lifetimeManager)
            where TTo : TFrom
        {
            container.RegisterType<TFrom, TTo>(lifetimeManager);
        }
    }
}
