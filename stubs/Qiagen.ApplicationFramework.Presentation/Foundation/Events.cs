// Stand-in for the application framework's event base types and the events it publishes.
using System;
using System.Collections.Generic;
using Microsoft.Practices.Composite.Presentation.Events;

namespace Qiagen.ApplicationFramework.Foundation.Events
{
    public class EventAggregatorEventBase<TPayload> : CompositePresentationEvent<TPayload>
    {
    }

    public class EmptyEventArgument : EventArgs
    {
        public static new readonly EmptyEventArgument Empty = new EmptyEventArgument();
    }
}

namespace Qiagen.ApplicationFramework.Presentation.Events
{
    using Qiagen.ApplicationFramework.Foundation.Events;

    /// <summary>Published by the file dialogs for a chosen path; a subscriber sets IsPathValid to false to keep the dialog open.</summary>
    public class ValidateFileDialogSelectedPathEvent : EventAggregatorEventBase<ValidateFileDialogSelectedPathEventArgs>
    {
    }

    public class ValidateFileDialogSelectedPathEventArgs : EventArgs
    {
        public ValidateFileDialogSelectedPathEventArgs(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public bool IsPathValid { get; set; } = true;
    }

    /// <summary>Published before views unload; each subscriber with unsaved work adds the title of a dialog.</summary>
    public class PersistenceCheckEvent : EventAggregatorEventBase<PersistenceCheckEventArgs>
    {
    }

    public class PersistenceCheckEventArgs : EventArgs
    {
        public IList<string> DialogTitles { get; } = new List<string>();

        public void AddDialog(string dialogTitle)
        {
            DialogTitles.Add(dialogTitle);
        }
    }
}
