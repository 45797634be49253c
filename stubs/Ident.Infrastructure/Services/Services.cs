// Stand-in for the host's services: most-recently-used paths, master data, system constants (the public token is the one this assembly carries, empty while unsigned) and the Rex/Ret import services the module registers.
using System.Linq;

namespace Ident.Infrastructure.Services
{
    public interface IMostRecentlyUsedService
    {
        /// <summary>The folder last used for assay profile files.</summary>
        string AssayProfileDevelopmentPath { get; set; }
    }

    public interface IMasterDataService
    {
        /// <summary>Runs inside a unit of work.</summary>
        bool RotorTypeIsKnownBySystem(string rotorTypeName);
    }

    public static class SystemConstantsService
    {
        /// <summary>The public key token of the system's assemblies, as lower-case hex.</summary>
        public static string PublicToken { get; } =
            string.Concat(typeof(SystemConstantsService).Assembly.GetName().GetPublicKeyToken().Select(b => b.ToString("x2")));
    }
}

namespace Ident.Infrastructure.Services.RexAndRetFileServices.RetFileHandling
{
    public interface IRetFileImportService
    {
    }

    public class RetFileImportService : IRetFileImportService
    {
    }
}

namespace Ident.Infrastructure.Services.RexAndRetFileServices.RexImport
{
    public interface IRexToExperimentTransformer
    {
    }

    public class RexToExperimentTransformer : IRexToExperimentTransformer
    {
    }

    public interface IRexFileImporter
    {
    }

    public class RexFileImporter : IRexFileImporter
    {
    }
}
