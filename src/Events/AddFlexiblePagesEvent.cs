/*
 * Defines an event-aggregator event type whose payload is AddFlexiblePagesEventArgs, adding no
 * members.
 */
namespace Ident.AssayProfileEditor.Events
{
    #region References

    using Qiagen.ApplicationFramework.Foundation.Events;

    #endregion

    public class AddFlexiblePagesEvent : EventAggregatorEventBase<AddFlexiblePagesEventArgs>
    {
    }
}
