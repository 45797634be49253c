// Stand-in for the host's default preview of an environment: a view model with no content of its own.
using Qiagen.ApplicationFramework.Presentation.MVVM;
using Unity;

namespace Ident.Infrastructure
{
    public class DefaultEnvironmentPreviewViewModel : ViewModelBase
    {
        public DefaultEnvironmentPreviewViewModel(IUnityContainer container)
            : base(container)
        {
        }
    }
}
