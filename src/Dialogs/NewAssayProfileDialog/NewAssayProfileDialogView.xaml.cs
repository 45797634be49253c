namespace Ident.AssayProfileEditor.Dialogs.NewAssayProfileDialog
{

    /// <summary>
    /// Represetns the View of the dialog to start the assay profiling
    /// </summary>
    public partial class NewAssayProfileDialogView : INewAssayProfileDialogView
    {
        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="NewAssayProfileDialogView"/> class.
        /// </summary>
        public NewAssayProfileDialogView()
        {
            // Loads the XAML that binds the type and version combo box to PluginNames and its
            // index to SelectedPluginKeyIndex.
            this.InitializeComponent();
        }
        #endregion
    }
}
