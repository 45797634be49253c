// Stand-in for the object model's instrument data: optical configurations and the repositories the core controller is given.
using System.Linq;

namespace Ident.ObjectModel.Instrument
{
    public class OpticalConfiguration
    {
        public int OpticalId { get; set; }
    }

    public interface IOpticalConfigurationRepository
    {
        IQueryable<OpticalConfiguration> GetAll();
    }

    /// <summary>The rotor types known to the system; the core controller is given one but asks it nothing.</summary>
    public interface IRotorTypeRepository
    {
    }
}
