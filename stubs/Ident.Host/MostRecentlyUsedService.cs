// Stand-in for the host's most-recently-used paths, kept in memory.
using Ident.Infrastructure.Services;

namespace Ident.Host
{
    public class MostRecentlyUsedService : IMostRecentlyUsedService
    {
        public string AssayProfileDevelopmentPath { get; set; }
    }
}
