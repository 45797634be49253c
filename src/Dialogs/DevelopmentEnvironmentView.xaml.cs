using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Ident.AssayProfileEditor.Dialogs
{
    /// <summary>
    /// Interaction logic for DevelopmentEnvironmentView.xaml
    /// </summary>
    public partial class DevelopmentEnvironmentView : QiaViewBase, IDevelopmentEnvironmentView
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DevelopmentEnvironmentView"/> class.
        /// </summary>
        public DevelopmentEnvironmentView()
        {
            // The view holds no logic of its own; its content and behaviour come from the XAML and
            // the bound view model.
            InitializeComponent();
        }

        #endregion
    }
}
