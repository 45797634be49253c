namespace Ident.AssayProfileEditor.Dialogs.NewAssayProfileDialog
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows;
    using Ident.Infrastructure.Interfaces;
    using Ident.ObjectModel.Plugin;
    using Unity;
    using Qiagen.ApplicationFramework.Foundation.Security;
    using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
    using Qiagen.ApplicationFramework.Presentation.Commands;
    using Qiagen.ApplicationFramework.Presentation.MVVM;

  /// <summary>
  /// Represents an object of the type <see cref="NewAssayProfileDialogViewModel"/>.
  /// This class provides access to the PluginManager object.
  /// </summary>
  public class NewAssayProfileDialogViewModel : ModalDialogViewModelBase, INewAssayProfileDialogViewModel
  {
    #region Members
    private List<PluginKey> assayProfileTypeList;   // a private list that contains all the available assay profile types/versions

    private PluginKey selectedAssayProfileType;   // a private variable that accesses a specific plugin. This is later assigned to pluginKey of the assayProfile that is created. 

    /// <summary>
    /// -1 means nothing is selected, which is also the ComboBox convention for no selection.
    /// </summary>
    private int selectedPluginKeyIndex = -1;

    private QiagenParameterCommand<MessageBoxResult> okayCommand;
    #endregion

    #region Construction
    /// <summary>
    /// Initializes a new instance of the <see cref="NewAssayProfileDialogViewModel"/> class with the specified parameters.
    /// </summary>
    /// <param name="container">the unity container</param>
    /// <param name="dispatcher">the dispatcher object</param>
    /// <param name="componentDispatcher">the component dispatcher object</param>
    public NewAssayProfileDialogViewModel(IUnityContainer container, IDispatcher dispatcher, IComponentDispatcher componentDispatcher) :
      base(container, dispatcher, componentDispatcher)
    {
      // Commands are created before the view binds, because OkayCommand has no change
      // notification.
      this.CreateLocalCommands();

      this.DisplayName = "New Protocol";
    }
    #endregion

    #region Methods
    /// <summary>
    /// Fills the list of available assay profile types when the dialog is activated
    /// </summary>
    protected override void OnActivate()
    {
      base.OnActivate();

      this.FillAssayProfileTypeList();
    }
    #endregion

    #region Commands
    #region Okay Command

    /// <summary>
    /// Gets or sets the OkCommand.
    /// </summary>
    /// <value>
    /// The OkCommand.
    /// </value>
    public QiagenParameterCommand<MessageBoxResult> OkayCommand
    {
      get { return this.okayCommand; }
      private set { this.okayCommand = value; }
    }
    #endregion
    #endregion

    #region Properties
    #region Selected Type and Version
    /// <summary>
    /// Gets or sets the selected assay profile type.
    /// </summary>
    public PluginKey SelectedAssayProfileType
    {
      get
      {
        return this.selectedAssayProfileType;
      }

      set
      {
        if (this.selectedAssayProfileType != value)
        {
          this.selectedAssayProfileType = value;
          this.OnPropertyChanged("SelectedAssayProfileType");
          // OK is only enabled while a type is selected, so CanExecute has to be re-queried
          // whenever the selection changes.
          this.ReevaluateCommandsCanExecute();
        }
      }
    }

    public List<PluginKey> AssayProfileTypeList
    {
      get
      {
        return this.assayProfileTypeList;
      }
    }

    public int SelectedPluginKeyIndex
    {
      get
      {
        return this.selectedPluginKeyIndex;
      }

      set
      {
        if (value != this.selectedPluginKeyIndex)
        {
          this.selectedPluginKeyIndex = value;
          // -1 (no selection, as the combo box sets it when its list is rebuilt) selects no type.
          this.SelectedAssayProfileType = this.AssayProfileTypeList.ElementAtOrDefault(this.selectedPluginKeyIndex);
        }
      }
    }

    public IEnumerable<string> PluginNames
    {
      get
      {
        // Throws if read before OnActivate has filled the list, because the field is still null
        // until then.
        foreach (PluginKey entry in this.assayProfileTypeList)
        {
          // Each entry renders as product name, " v" and the version, in the same order as
          // AssayProfileTypeList, so the combo box index maps straight onto that list.
          yield return "" + GetPluginProductName(entry) + " v" + entry.Version;
        }
      }
    }

    /// <summary>
    /// Retrieves product name from plugin from FileVersionInfo
    /// </summary>
    /// <param name="key"></param>
    /// <returns>product name, or empty sring</returns>
    private string GetPluginProductName(PluginKey key)
    {
      IPluginManager pluginManager = Container.Resolve<IPluginManager>();

      string pluginProductName = string.Empty;

      foreach (IPluginModule plugin in pluginManager.AllPlugins)
      {
        // Matches on Name alone with an ordinal comparison, so every version of the same plugin
        // name gets the product name of the first module found.
        if (string.Compare(plugin.PluginKey.Name, key.Name, StringComparison.Ordinal) == 0)
        {
          // Reads the file the plugin assembly was loaded from. ProductName is trimmed before
          // display; a missing one gives the empty string.
          pluginProductName = (FileVersionInfo.GetVersionInfo(plugin.PluginAssembly.Location).ProductName ?? string.Empty).Trim();
          break;
        }
      }

      return pluginProductName;
    }

    #endregion
    #endregion
    #region Protected Methods
    /// <summary>
    /// Closes the dialog.
    /// </summary>
    /// <param name="result">The result.</param>
    protected override void OnCloseCommandExecute(MessageBoxResult result)
    {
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

    #region Private Methods

    /// <summary>
    /// This Method tests if it is allowed to execute the command.
    /// </summary>
    /// <param name="result">The result.</param>
    /// <returns>true if an assay profile type is selected</returns>
    private bool OnOkayCommandCanExecute(MessageBoxResult result)
    {
      if (this.SelectedAssayProfileType != null)
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Confirms the selected assay profile type and closes the dialog.
    /// </summary>
    /// <param name="result">The result.</param>
    private void OnOkayCommand(MessageBoxResult result)
    {
      // Self-assignment is a no-op, since the setter returns early when the value is unchanged.
      this.SelectedAssayProfileType = this.SelectedAssayProfileType;
      // The result is set before OnDialogClosed, so callers of ShowDialog see OK.
      this.DialogResult = MessageBoxResult.OK;
      this.OnDialogClosed();
    }

    /// <summary>
    /// Fills in list with all possible assay profile types with its different versions.
    /// Take only the plugins that are matching for the current session mode
    /// </summary>
    /// <returns>A list filled with all possible assay profile types that are available</returns>
    private List<PluginKey> FillAssayProfileTypeList()
    {
      // The list is rebuilt on every activation, so it follows the current session mode each time
      // the dialog opens.
      this.assayProfileTypeList = new List<PluginKey>();

      ISessionController currentSessionController = this.Container.Resolve<ISessionController>();
      IPluginManager pluginManager = this.Container.Resolve<IPluginManager>();
      foreach (IPluginModule module in pluginManager.AllPlugins)
      {
        // Only plugins whose ApplicationMode equals the current session mode are offered. If none
        // match, the list stays empty and OK can never be enabled.
        if (module.PluginKey.ApplicationMode == currentSessionController.CurrentSession.Mode)
        {
          this.AssayProfileTypeList.Add(module.PluginKey);
        }
      }

      return this.AssayProfileTypeList;
    }

    /// <summary>
    /// Creates local commands.
    /// </summary>
    private void CreateLocalCommands()
    {
      this.OkayCommand = new QiagenParameterCommand<MessageBoxResult>(this, this.OnOkayCommand, this.OnOkayCommandCanExecute);
    }

    /// <summary>
    /// Reevaluates the CanExecute-method of all commands within this viewmodel.
    /// </summary>
    protected override void ReevaluateCommandsCanExecute()
    {
      base.ReevaluateCommandsCanExecute();
      // The base class re-evaluates its own commands, and OkayCommand is added here because it
      // belongs to this view model only.
      this.OkayCommand.RaiseCanExecuteChanged();
    }

    /// <summary>
    /// Shows the dialog
    /// </summary>
    /// <returns>MessageBoxResult</returns>
    public MessageBoxResult ShowDialog()
    {
      return this.ShowModal();
    }
    #endregion
  }
}
