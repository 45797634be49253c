// Stand-in for the host's session controller: the session is in the mode and with exactly the permissions its creator gives.
using System.Collections.Generic;
using Microsoft.Practices.Composite.Presentation.Events;
using Qiagen.ApplicationFramework.Foundation.Security;

namespace Ident.Host
{
    public class SessionController : ISessionController
    {
        private readonly IEventAggregator eventAggregator;
        private readonly HashSet<string> permissions;

        public SessionController(IEventAggregator eventAggregator, ApplicationMode mode, IEnumerable<string> permissions)
        {
            this.eventAggregator = eventAggregator;
            this.permissions = new HashSet<string>(permissions);
            CurrentSession = new Session(mode);
        }

        public ISession CurrentSession { get; }

        public bool CurrentUserHasPermission(string permission)
        {
            return permissions.Contains(permission);
        }

        /// <summary>Publishes SessionStateChangedEvent with the new state.</summary>
        public void ChangeSessionState(QiagenSessionState state)
        {
            eventAggregator.GetEvent<SessionStateChangedEvent>().Publish(new SessionStateChangedEventArgument(state));
        }

        private class Session : ISession
        {
            public Session(ApplicationMode mode)
            {
                Mode = mode;
            }

            public ApplicationMode Mode { get; }
        }
    }
}
