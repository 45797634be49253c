// Stand-in for the host's exception of the XML serialization service.
using System;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.Infrastructure.Exceptions
{
    public class XmlSerializationServiceException : QiagenException
    {
        public XmlSerializationServiceException(QiagenMessageBase message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
