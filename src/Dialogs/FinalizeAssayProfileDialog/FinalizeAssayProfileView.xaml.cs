namespace Ident.AssayProfileEditor.Dialogs.FinalizeAssayProfileDialog
{
  /// <summary>
  /// Represents an object of the type <see cref="FinalizeAssayProfileView"/>.
  /// This class represents a view which allows the user to enter data.
  /// </summary>
  public partial class FinalizeAssayProfileView : IFinalizeAssayProfileView
  {
    #region Construction

    /// <summary>
    /// Initializes a new instance of the <see cref="FinalizeAssayProfileView"/> class.
    /// </summary>
    public FinalizeAssayProfileView()
    {
      // Loads the XAML whose OK and Cancel buttons both use CloseCommand and pass their
      // MessageBoxResult as the parameter.
      this.InitializeComponent();
    }
    #endregion
  }
}
