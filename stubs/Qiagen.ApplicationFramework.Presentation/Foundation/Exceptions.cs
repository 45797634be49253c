// Stand-in for the application framework's exceptions, which carry a message object.
using System;
using Qiagen.ApplicationFramework.Internationalization;

namespace Qiagen.ApplicationFramework.Foundation.Exceptions
{
    public class QiagenException : Exception
    {
        public QiagenException(QiagenMessageBase message, Exception innerException = null)
            : base(message.Text, innerException)
        {
            MessageWrapper = message;
        }

        public QiagenMessageBase MessageWrapper { get; }

        /// <summary>True when this exception, an inner one or one inside an aggregate is a TException.</summary>
        public bool IsOrContainsExceptionOfType<TException>() where TException : Exception
        {
            return Contains<TException>(this);
        }

        private static bool Contains<TException>(Exception exception) where TException : Exception
        {
            if (exception == null)
            {
                return false;
            }
            if (exception is TException)
            {
                return true;
            }
            if (exception is AggregateException aggregate)
            {
                foreach (Exception inner in aggregate.InnerExceptions)
                {
                    if (Contains<TException>(inner))
                    {
                        return true;
                    }
                }
            }
            return Contains<TException>(exception.InnerException);
        }
    }

    public class PersistenceException : QiagenException
    {
        public PersistenceException(QiagenMessageBase message, Exception innerException = null)
            : base(message, innerException)
        {
        }
    }
}
