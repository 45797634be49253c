// Stand-in for the third-party WPF data grid.
namespace Xceed.Wpf.DataGrid
{
    public class DataGridControl : System.Windows.Controls.DataGrid
    {
    }
}
