// Stand-in for the host's XML serialization service: a saved profile carries a digest of its content that the signature check recomputes; the application version stamped into saved files is the one given to Register (both as processing instructions before the root element of every file written here).
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Ident.Host.Resources;
using Ident.Infrastructure.Exceptions;
using Ident.Infrastructure.Interfaces;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.Host
{
    public class XmlSerializationService : IXmlSerializationService
    {
        internal const string ApplicationVersionInstruction = "ApplicationVersion";
        internal const string DigestInstruction = "Digest";

        private readonly string applicationVersion;

        public XmlSerializationService(string applicationVersion)
        {
            this.applicationVersion = applicationVersion;
        }

        public T Deserialize<T>(string filePath)
        {
            try
            {
                using (FileStream stream = File.OpenRead(filePath))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
                }
            }
            catch (Exception exception)
            {
                throw new XmlSerializationServiceException(new QiagenMessage(HostMessages.MessageKeys.XmlSerialization_ReadFailed_msg, filePath), exception);
            }
        }

        /// <summary>Writes the object, preceded by the application version and the digest of both, unformatted and with line breaks kept as written.</summary>
        public void Serialize<T>(T obj, string filePath)
        {
            try
            {
                var document = new XDocument();
                using (XmlWriter writer = document.CreateWriter())
                {
                    new XmlSerializer(typeof(T)).Serialize(writer, obj);
                }
                document.Root.AddBeforeSelf(
                    new XProcessingInstruction(ApplicationVersionInstruction, applicationVersion),
                    new XProcessingInstruction(DigestInstruction, ComputeDigest(applicationVersion, document.Root)));
                using (XmlWriter writer = XmlWriter.Create(filePath, new XmlWriterSettings { NewLineHandling = NewLineHandling.Entitize }))
                {
                    document.Save(writer);
                }
            }
            catch (Exception exception)
            {
                throw new XmlSerializationServiceException(new QiagenMessage(HostMessages.MessageKeys.XmlSerialization_WriteFailed_msg, filePath), exception);
            }
        }

        /// <summary>SHA-256, as lower-case hex, of the application version, a line break and the root element's unformatted XML.</summary>
        internal static string ComputeDigest(string applicationVersion, XElement root)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] text = Encoding.UTF8.GetBytes(applicationVersion + "\n" + root.ToString(SaveOptions.DisableFormatting));
                return string.Concat(sha.ComputeHash(text).Select(b => b.ToString("x2")));
            }
        }

        /// <summary>The data of the document's processing instruction with that target, or null.</summary>
        internal static string ReadInstruction(XDocument document, string target)
        {
            return document.Nodes().OfType<XProcessingInstruction>().FirstOrDefault(instruction => instruction.Target == target)?.Data;
        }
    }
}
