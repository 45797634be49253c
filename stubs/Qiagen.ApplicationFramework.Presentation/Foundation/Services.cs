// Stand-in for the application framework's logging, data-access and service contracts.
using System;
using Microsoft.Practices.Composite.Presentation.Events;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Internationalization;

namespace Qiagen.ApplicationFramework.Foundation.Logging
{
    public enum QiagenLogCategory
    {
        Configuration,
        FileOperation,
        Error
    }

    public enum QiagenLogLevel
    {
        Information,
        Error
    }

    public interface IQiagenLoggerFacade
    {
        void Log(QiagenLogCategory category, Exception exception);

        void Log(QiagenLogLevel level, QiagenLogCategory category, QiagenMessageBase message);
    }
}

namespace Qiagen.ApplicationFramework.Foundation.Data
{
    /// <summary>A persistence scope; repository and master-data reads run inside one.</summary>
    public interface IUnitOfWork : IDisposable
    {
    }

    public interface IUnitOfWorkFactory
    {
        IUnitOfWork Create();
    }
}

namespace Qiagen.ApplicationFramework.Foundation.Services
{
    public abstract class ServiceBase
    {
        protected ServiceBase(IEventAggregator eventAggregator, IQiagenLoggerFacade logger)
        {
            EventAggregator = eventAggregator;
            Logger = logger;
        }

        protected IEventAggregator EventAggregator { get; }

        protected IQiagenLoggerFacade Logger { get; }
    }
}

namespace Qiagen.ApplicationFramework.Presentation.Services.ObjectNameValidation
{
    public interface IObjectNameValidationService
    {
        /// <summary>Throws a QiagenException whose message tells why the name of that kind of object is not allowed.</summary>
        void Validate(string name, string objectName);
    }
}
