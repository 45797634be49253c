// Stand-in for the object model's version type; Parse takes "major.minor.maintenance" (further dot-separated integer parts are ignored) and refuses anything else.
using System;
using System.Globalization;
using Ident.ObjectModel.Resources;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.DataTypes
{
    public class QiagenVersion : IEquatable<QiagenVersion>
    {
        public int MajorVersion { get; set; }

        public int MinorVersion { get; set; }

        public int MaintenanceVersion { get; set; }

        /// <summary>
        /// Reads "M.m.p" or a longer version such as "2.1.1.0"; every part must be a non-negative integer.
        /// Throws a QiagenException for null or any other text.
        /// </summary>
        public static QiagenVersion Parse(string text)
        {
            string[] parts = text == null ? new string[0] : text.Split('.');
            int[] numbers = new int[parts.Length];
            bool valid = parts.Length >= 3;
            for (int i = 0; valid && i < parts.Length; i++)
            {
                valid = int.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out numbers[i]);
            }
            if (!valid)
            {
                throw new QiagenException(new QiagenMessage(ErrorMessages.MessageKeys.Validation_Version_InvalidFormat_msg, text));
            }
            return new QiagenVersion { MajorVersion = numbers[0], MinorVersion = numbers[1], MaintenanceVersion = numbers[2] };
        }

        public bool Equals(QiagenVersion other)
        {
            return !ReferenceEquals(other, null)
                && MajorVersion == other.MajorVersion
                && MinorVersion == other.MinorVersion
                && MaintenanceVersion == other.MaintenanceVersion;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as QiagenVersion);
        }

        public override int GetHashCode()
        {
            return (MajorVersion * 397 ^ MinorVersion) * 397 ^ MaintenanceVersion;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}", MajorVersion, MinorVersion, MaintenanceVersion);
        }
    }
}
