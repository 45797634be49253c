// Stand-in for the host's events between the assay profile editor's pages and other components.
using System;
using Qiagen.ApplicationFramework.Foundation.Events;

namespace Ident.Infrastructure.Events.AssayProfileEditor
{
    public class AssayProfileSelectedRotorTypesChangedEvent : EventAggregatorEventBase<AssayProfileSelectedRotorTypesChangedEventArgs>
    {
    }

    public class AssayProfileSelectedRotorTypesChangedEventArgs : EventArgs
    {
        public AssayProfileSelectedRotorTypesChangedEventArgs(int selectedRotorTypesCount)
        {
            SelectedRotorTypesCount = selectedRotorTypesCount;
        }

        public int SelectedRotorTypesCount { get; }
    }

    public class AssayProfileReactionVolumesChangedEvent : EventAggregatorEventBase<AssayProfileReactionVolumesChangedEventArgs>
    {
    }

    public class AssayProfileReactionVolumesChangedEventArgs : EventArgs
    {
    }

    /// <summary>Published when the validity of the assay profile page may have changed.</summary>
    public class AssayProfileUpdatedEvent : EventAggregatorEventBase<EmptyEventArgument>
    {
    }

    public class AssayParameterSetNamesChangedEvent : EventAggregatorEventBase<AssayParameterSetNamesChangedEventArgs>
    {
    }

    public class AssayParameterSetNamesChangedEventArgs : EventArgs
    {
        public AssayParameterSetNamesChangedEventArgs(int assayParameterSetNamesCount)
        {
            AssayParameterSetNamesCount = assayParameterSetNamesCount;
        }

        public int AssayParameterSetNamesCount { get; }
    }

    public class AssayProfileQuantitativeUpdateEvent : EventAggregatorEventBase<AssayProfileQuantitativeUpdateEventArgs>
    {
    }

    public class AssayProfileQuantitativeUpdateEventArgs : EventArgs
    {
        public AssayProfileQuantitativeUpdateEventArgs(bool isQuantitative)
        {
            IsQuantitative = isQuantitative;
        }

        public bool IsQuantitative { get; }
    }

    public class AssayProfileSupportsSampleSplitOverTubesEvent : EventAggregatorEventBase<AssayProfileSupportsSampleSplitOverTubesEventArgs>
    {
    }

    public class AssayProfileSupportsSampleSplitOverTubesEventArgs : EventArgs
    {
        public AssayProfileSupportsSampleSplitOverTubesEventArgs(bool isSampleSplitOverTubes)
        {
            IsSampleSplitOverTubes = isSampleSplitOverTubes;
        }

        public bool IsSampleSplitOverTubes { get; }
    }

    /// <summary>Published while an assay profile is being saved.</summary>
    public class AssayProfileSavedEvent : EventAggregatorEventBase<EmptyEventArgument>
    {
    }
}
