// Stand-in for the object model's plugin key; two keys are equal when name, version and application mode are equal (the public token is not compared).
using System;
using Ident.ObjectModel.DataTypes;
using Qiagen.ApplicationFramework.Foundation.Security;

namespace Ident.ObjectModel.Plugin
{
    public class PluginKey : IEquatable<PluginKey>
    {
        public string Name { get; set; }

        public QiagenVersion Version { get; set; }

        public ApplicationMode ApplicationMode { get; set; }

        public string PublicToken { get; set; }

        public bool Equals(PluginKey other)
        {
            return !ReferenceEquals(other, null)
                && Name == other.Name
                && Equals(Version, other.Version)
                && Equals(ApplicationMode, other.ApplicationMode);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PluginKey);
        }

        public override int GetHashCode()
        {
            int hash = Name == null ? 0 : Name.GetHashCode();
            hash = hash * 397 ^ (Version == null ? 0 : Version.GetHashCode());
            return hash * 397 ^ (ApplicationMode == null ? 0 : ApplicationMode.GetHashCode());
        }
    }
}
