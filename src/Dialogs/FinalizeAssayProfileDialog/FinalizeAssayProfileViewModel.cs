namespace Ident.AssayProfileEditor.Dialogs.FinalizeAssayProfileDialog
{
  using Ident.Infrastructure.Interfaces;
  using Unity;
  using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
  using Qiagen.ApplicationFramework.Presentation.MVVM;
  using System.Windows;
  /// <summary>
  /// Represents an object of the type <see cref="FinalizeAssayProfileViewModel"/>.
  /// This class sets the final status of the assay profile through the core controller
  /// </summary>
  public class FinalizeAssayProfileViewModel : ModalDialogViewModelBase, IFinalizeAssayProfileViewModel
  {
    #region Construction
    /// <summary>
    /// Initializes a new instance of the <see cref="FinalizeAssayProfileViewModel"/> class with the given parameters.
    /// </summary>
    /// <param name="container">the unity container</param>
    /// <param name="dispatcher">the dispatcher object</param>
    /// <param name="componentDispatcher">the component dispatcher object</param>
    public FinalizeAssayProfileViewModel(IUnityContainer container, IDispatcher dispatcher, IComponentDispatcher componentDispatcher) :
      base(container, dispatcher, componentDispatcher)
    {
      this.DisplayName = "Finalize Protocol";
    }
    #endregion

    #region Commands

    /// <summary>
    /// Sets the final status when confirmed and closes the dialog.
    /// </summary>
    /// <param name="result">The result.</param>
    protected override void OnCloseCommandExecute(MessageBoxResult result)
    {
      // Only OK writes the final status. Cancel closes the dialog without touching the profile.
      if(result == MessageBoxResult.OK)
      {
        IAssayEditorCoreController coreController = this.Container.Resolve<IAssayEditorCoreController>();
        // Passes the checkbox state as it is, so OK with the box unchecked sets the status to not
        // final.
        coreController.SetFinalStatus(this.IsAssayProfileFinal);
      }
      this.Close();
    }

    /// <summary>
    /// This Method tests if it is allowed to execute the command.
    /// </summary>
    /// <param name="result">The result.</param>
    /// <returns>This method returns a <see cref="bool" /> value true!</returns>
    protected override bool OnCloseCommandCanExecute(MessageBoxResult result)
    {
      return true;
    }
    #endregion

    #region Properties
    private bool isAssayProfileFinal = false;
    public bool IsAssayProfileFinal
    {
      get
      {
        return this.isAssayProfileFinal;
      }
      set
      {
        if (this.isAssayProfileFinal != value)
        {
          this.isAssayProfileFinal = value;
          // The notice lets a reset made in code reach the TwoWay-bound checkbox.
          this.OnPropertyChanged("IsAssayProfileFinal");
        }
      }
    }

    #endregion

    #region Public Methods
    /// <summary>
    /// Shows the dialog
    /// </summary>
    /// <returns>MessageBoxResult</returns>
    public MessageBoxResult ShowDialog()
    {
      // Resets to false before each showing, so the checkbox never carries over a choice from a
      // previous use of this instance.
      this.IsAssayProfileFinal = false;
      return this.ShowModal();
    }
    #endregion
  }
}
