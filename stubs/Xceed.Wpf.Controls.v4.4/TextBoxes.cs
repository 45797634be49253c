// Stand-in for the third-party WPF editor controls: text boxes for numbers and masked text.
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace Xceed.Wpf.Controls
{
    /// <summary>A text box that accepts only typed digits.</summary>
    public class FixedDigitsNumericTextBox : TextBox
    {
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            e.Handled = !e.Text.All(char.IsDigit);
            base.OnPreviewTextInput(e);
        }
    }

    public class NumericTextBox : TextBox
    {
    }

    public class MaskedTextBox : TextBox
    {
    }
}
