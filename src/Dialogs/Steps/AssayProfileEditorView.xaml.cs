using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Presentation.MVVM;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Xceed.Wpf.Controls;
using Unity;
using System.Windows.Threading;
using System.Text.RegularExpressions;

namespace Ident.AssayProfileEditor.Dialogs.Steps
{
    public partial class AssayProfileView : QiaViewBase, IAssayProfileView
    {
        /// <summary>
        /// Required parameter in the isTextAllowed method.
        /// </summary>
        private readonly ApplicationMode appMode;

        /// <summary>
        /// Required parameter in the DataObject.AddPastingHandler method.
        /// </summary>
        private DataObjectPastingEventHandler pastingHandler;

        /// <summary>
        /// Initializes a new instance of the <see cref="AssayProfileView" /> class.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public AssayProfileView(IUnityContainer container)
            : base()
        {
            // The mode is read once, at construction. A later change of the session mode does not
            // affect the input checks of this view.
            appMode = container.Resolve<ISessionController>().CurrentSession.Mode;
            // A single delegate instance is kept so that RemovePastingHandler gets the same
            // instance that was added and can take it off.
            this.pastingHandler = new DataObjectPastingEventHandler(OnPaste);
            this.InitializeComponent();
        }

        private AssayProfileViewModel LocalViewModel
        {
            get
            {
                // The cast throws if the view model is of any other type. The handlers that use
                // "as" would instead fail with a null reference.
                return (AssayProfileViewModel)this.ViewModel;
            }
        }

        /// <inheritdoc/>
        protected override void OnAddAllViewModelHandlers(IViewModel newViewModel)
        {
            base.OnAddAllViewModelHandlers(newViewModel);
            this.LocalViewModel.NewMaterialNumberAdded += this.LocalViewModel_NewMaterialNumberAdded;
        }

        /// <inheritdoc/>
        protected override void OnReleaseAllViewModelHandlers(IViewModel oldViewModel)
        {
            // Detached before the base release, mirroring the attach after the base add, while
            // LocalViewModel still refers to the old view model.
            this.LocalViewModel.NewMaterialNumberAdded -= this.LocalViewModel_NewMaterialNumberAdded;

            base.OnReleaseAllViewModelHandlers(oldViewModel);
        }

        /// <summary>
        /// LostFocus event handler for the Major Field.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void TxtAssayProfileView_MajorVersion_LostFocus(object sender, RoutedEventArgs e)
        {
            // On leaving the field, the text is reset to the committed model value, which discards
            // any display that differs from it. When the value is null, the typed text is left as
            // it is.
            int? majorversion = (this.ViewModel as AssayProfileViewModel).AssayProfileAdministrativeTO.ProfileMajorVersion;
            if (majorversion.HasValue)
            {
                txtAssayProfileView_MajorVersion.Text = majorversion.ToString();
            }
        }

        /// <summary>
        /// LostFocus event handler for the Minor Field.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void TxtAssayProfileView_MinorVersion_LostFocus(object sender, RoutedEventArgs e)
        {
            int? minorversion = (this.ViewModel as AssayProfileViewModel).AssayProfileAdministrativeTO.ProfileMinorVersion;
            if (minorversion.HasValue)
            {
                txtAssayProfileView_MinorVersion.Text = minorversion.ToString();
            }
        }

        /// <summary>
        /// LostFocus event handler for the Maintenance Field.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void TxtAssayProfileView_MaintenanceVersion_LostFocus(object sender, RoutedEventArgs e)
        {
            int? maintenanceversion = (this.ViewModel as AssayProfileViewModel).AssayProfileAdministrativeTO.ProfileMaintenanceVersion;
            if (maintenanceversion.HasValue)
            {
                this.txtAssayProfileView_MaintenanceVersion.Text = maintenanceversion.ToString();
            }
        }

        /// <summary>
        /// Moves the editing to the newly added material number.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void LocalViewModel_NewMaterialNumberAdded(object sender, EventArgs e)
        {
            dgMaterialNumbers.CurrentColumn = dgMaterialNumbers.Columns[0];
            // Last() throws on an empty list. This relies on the event being raised only after a
            // material number has been appended. Columns[0] likewise needs at least one column.
            dgMaterialNumbers.CurrentItem = this.LocalViewModel.AssayProfileAdministrativeTO.AllowedKitMaterialNumbers.Last();
            dgMaterialNumbers.Focus();

            // BeginEdit is queued at Background priority so it runs only after the grid has
            // handled the new current item and focus. Called directly here, the edit could start
            // before that row's cell exists.
            this.Dispatcher.BeginInvoke(
            new Action(() =>
            {
                dgMaterialNumbers.BeginEdit();
            }), DispatcherPriority.Background);
        }

        /// <summary>
        /// Event handler for the LostFocus event of SampleInputVol field.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void TxtSampleInputVol_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same pattern as the version fields. The text is replaced by the model's double,
            // formatted with the current culture.
            double? sampleInput = (this.ViewModel as AssayProfileViewModel).AssayProfileAdministrativeTO.SampleInputVolume;
            if (sampleInput.HasValue)
            {
                txtSampleInputVol.Text = sampleInput.ToString();
            }
        }

        /// <summary>
        /// Event handler for the LostFocus event of EluateVol
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void TxtEluateVol_LostFocus(object sender, RoutedEventArgs e)
        {
            double? eluateVolume = (this.ViewModel as AssayProfileViewModel).AssayProfileAdministrativeTO.EluateVolume;
            if (eluateVolume.HasValue)
            {
                txtEluateVol.Text = eluateVolume.ToString();
            }
        }

        #region Code for Change Paste operation

        /// <summary>
        /// Special masked text box event handler.
        /// </summary>
        /// <param name="sender">DataGrid cell sender.</param>
        /// <param name="e">Event parameters containing the user input data.</param>
        private void MaskedTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !IsTextAllowed(e.Text);
        }

        /// <summary>
        /// Check pasted text in masked text box.
        /// </summary>
        /// <param name="text">Data copied by user.</param>
        /// <returns>true, if the text is valid. false, if the text is invalid.</returns>
        private bool IsTextAllowed(string text)
        {
            // Validations active only in closed mode:
            if (appMode == ApplicationModes.Closed)
            {
                Regex regex = new Regex("7L1A9tIJSd>?8L3Y9QFLx2r2t$0C%3J<f1B<5n0/¤!8B6A°235+6U6S4q5z6d5V3+7L2DtdIND¶¥\u2005VQ¥\u2005±©O³8¼´ÀU¥ÀUË¥Ó͠á˥ð");

                // Text is rejected when the pattern matches, so the pattern describes forbidden
                // input. Typed text is checked one composition at a time, while pasted text is
                // checked as a whole.
                return !regex.IsMatch(text);
            }

            // In any mode other than closed, all typed or pasted text is accepted.
            return true;
        }

        /// <summary>
        /// Registers the pasting handler when a command is executed on the masked text box.
        /// </summary>
        /// <param name="sender">object sending the object.</param>
        /// <param name="e">EventArgs.</param>
        private void MaskedTextBox_PreviewExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // the pasting handler is removed first so that it is registered only once
            var maskedTextBox = (MaskedTextBox)sender;
            // PreviewExecuted fires for every command run on the box. Removing the handler before
            // adding it keeps exactly one registration, so OnPaste never runs twice for one paste.
            DataObject.RemovePastingHandler(maskedTextBox, this.pastingHandler);
            DataObject.AddPastingHandler(maskedTextBox, this.pastingHandler);
        }

        /// <summary>
        /// Pasting event handler of the masked text box.
        /// </summary>
        /// <param name="sender">DataGrid cell object.</param>
        /// <param name="e">Event parameters containing the user data.</param>
        private void OnPaste(object sender, DataObjectPastingEventArgs e)
        {
            // Pastes with no text, even after conversion (autoconvert is true), pass through
            // unchecked.
            if (!e.SourceDataObject.GetDataPresent(DataFormats.Text, true))
            {
                // not text
                return;
            }

            string text = e.SourceDataObject.GetData(DataFormats.Text) as string;
            if (!this.IsTextAllowed(text))
            {
                // Cancelling drops the whole paste. No allowed part of the text is inserted.
                e.CancelCommand();
            }
        }
        #endregion
    }
}
