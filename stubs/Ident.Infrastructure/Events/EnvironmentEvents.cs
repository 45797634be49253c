// Stand-in for the host's environments (workspaces) and the events that open and close full-screen views in them.
using System;
using Ident.Infrastructure.Environments;
using Qiagen.ApplicationFramework.Foundation.Events;
using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Ident.Infrastructure.Environments
{
    public enum Environmental
    {
        Development
    }
}

namespace Ident.Infrastructure.Events
{
    public class DevelopmentEnvironmentActivatedEvent : EventAggregatorEventBase<DevelopmentEnvironmentActivatedEventArgs>
    {
    }

    public class DevelopmentEnvironmentActivatedEventArgs : EventArgs
    {
    }

    /// <summary>Asks the given environment to show the view model full screen.</summary>
    public class OpenFullScreenViewModelEvent : EventAggregatorEventBase<OpenFullScreenViewModelArguments>
    {
    }

    public class OpenFullScreenViewModelArguments : EventArgs
    {
        public Environmental Environment { get; set; }

        public IViewModel ViewModel { get; set; }
    }

    /// <summary>Asks the given environment to close its full-screen view model.</summary>
    public class CloseFullScreenViewModelEvent : EventAggregatorEventBase<CloseFullScreenViewModelArguments>
    {
    }

    public class CloseFullScreenViewModelArguments : EventArgs
    {
        public Environmental Environment { get; set; }
    }
}
