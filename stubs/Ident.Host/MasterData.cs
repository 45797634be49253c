// Stand-in for the host's master data and instrument repositories over in-memory lists; a unit of work only marks its scope (the factory counts open scopes).
using System.Collections.Generic;
using System.Linq;
using Ident.Infrastructure.Services;
using Ident.ObjectModel.Instrument;
using Qiagen.ApplicationFramework.Foundation.Data;

namespace Ident.Host
{
    public class RotorTypeRepository : IRotorTypeRepository
    {
        public IReadOnlyList<string> RotorTypeNames { get; } = new[] { "Rotor-72", "Rotor-36" };
    }

    public class MasterDataService : IMasterDataService
    {
        private readonly RotorTypeRepository rotorTypes;

        public MasterDataService(RotorTypeRepository rotorTypes)
        {
            this.rotorTypes = rotorTypes;
        }

        public bool RotorTypeIsKnownBySystem(string rotorTypeName)
        {
            return rotorTypes.RotorTypeNames.Contains(rotorTypeName);
        }
    }

    /// <summary>The optical configurations 1 to 6.</summary>
    public class OpticalConfigurationRepository : IOpticalConfigurationRepository
    {
        private readonly List<OpticalConfiguration> configurations =
            Enumerable.Range(1, 6).Select(id => new OpticalConfiguration { OpticalId = id }).ToList();

        public IQueryable<OpticalConfiguration> GetAll()
        {
            return configurations.AsQueryable();
        }
    }

    public class UnitOfWorkFactory : IUnitOfWorkFactory
    {
        /// <summary>The number of units of work created and not yet disposed.</summary>
        public int OpenScopes { get; private set; }

        public IUnitOfWork Create()
        {
            OpenScopes++;
            return new UnitOfWork(this);
        }

        private class UnitOfWork : IUnitOfWork
        {
            private UnitOfWorkFactory factory;

            public UnitOfWork(UnitOfWorkFactory factory)
            {
                this.factory = factory;
            }

            public void Dispose()
            {
                if (factory != null)
                {
                    factory.OpenScopes--;
                    factory = null;
                }
            }
        }
    }
}
