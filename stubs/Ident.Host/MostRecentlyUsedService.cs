// Stand-in for the host's most-recently-used paths, kept in memory; a file path given for the folder is kept as its folder.
using System.IO;
using Ident.Infrastructure.Services;

namespace Ident.Host
{
    public class MostRecentlyUsedService : IMostRecentlyUsedService
    {
        private string assayProfileDevelopmentPath;

        public string AssayProfileDevelopmentPath
        {
            get { return assayProfileDevelopmentPath; }
            set { assayProfileDevelopmentPath = File.Exists(value) ? Path.GetDirectoryName(value) : value; }
        }
    }
}
