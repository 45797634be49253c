// Stand-in for the theme's wizard step marker: a button labelled with its page's StepLabel.
using System.Windows.Controls;
using System.Windows.Data;

namespace Qiagen.Theme.Controls
{
    /// <summary>Shows the StepLabel of the page in its DataContext unless Content is set.</summary>
    public class StepMarker : Button
    {
        public StepMarker()
        {
            SetBinding(ContentProperty, new Binding("StepLabel"));
        }
    }
}
