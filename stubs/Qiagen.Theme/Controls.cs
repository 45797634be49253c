// Stand-in for the theme's styled standard controls.
using System.Windows.Controls;

namespace Qiagen.Theme.Controls
{
    public class QiagenCheckBox : CheckBox
    {
    }

    public class QiagenRadioButton : RadioButton
    {
    }

    public class SortableListView : ListView
    {
    }
}
