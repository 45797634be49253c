// Stand-in for the application framework's wait cursor scope.
using System;
using System.Windows.Input;

namespace Qiagen.ApplicationFramework.Presentation.Utility
{
    /// <summary>Shows the wait cursor from construction until Dispose, then restores the previous override cursor.</summary>
    public class WaitCursorBlock : IDisposable
    {
        private readonly Cursor previousCursor;

        public WaitCursorBlock()
        {
            previousCursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
        }

        public void Dispose()
        {
            Mouse.OverrideCursor = previousCursor;
        }
    }
}
