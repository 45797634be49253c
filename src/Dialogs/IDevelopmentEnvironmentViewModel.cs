using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Ident.AssayProfileEditor.Dialogs
{
    /// <summary>
    /// Development workspace that the host prepares and activates.
    /// </summary>
    public interface IDevelopmentEnvironmentViewModel : IViewModel
    {
    }
}
