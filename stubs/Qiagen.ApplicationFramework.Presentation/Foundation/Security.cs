// Stand-in for the application framework's session contracts: application modes with value equality and session states.
using System;
using Qiagen.ApplicationFramework.Foundation.Events;

namespace Qiagen.ApplicationFramework.Foundation.Security
{
    public class ApplicationMode : IEquatable<ApplicationMode>
    {
        public ApplicationMode()
        {
        }

        public ApplicationMode(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public static bool operator ==(ApplicationMode left, ApplicationMode right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ApplicationMode left, ApplicationMode right)
        {
            return !Equals(left, right);
        }

        public bool Equals(ApplicationMode other)
        {
            return !ReferenceEquals(other, null) && Name == other.Name;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ApplicationMode);
        }

        public override int GetHashCode()
        {
            return Name == null ? 0 : Name.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public static class ApplicationModes
    {
        public static readonly ApplicationMode Closed = new ApplicationMode("Closed");

        public static readonly ApplicationMode UserDefinedTest = new ApplicationMode("UserDefinedTest");
    }

    public interface ISession
    {
        ApplicationMode Mode { get; }
    }

    public interface ISessionController
    {
        ISession CurrentSession { get; }

        bool CurrentUserHasPermission(string permission);
    }

    public enum QiagenSessionState
    {
        Undefined,
        Active,
        Terminated
    }

    public class SessionStateChangedEvent : EventAggregatorEventBase<SessionStateChangedEventArgument>
    {
    }

    public class SessionStateChangedEventArgument : EventArgs
    {
        public SessionStateChangedEventArgument(QiagenSessionState state)
        {
            State = state;
        }

        public QiagenSessionState State { get; }
    }
}
