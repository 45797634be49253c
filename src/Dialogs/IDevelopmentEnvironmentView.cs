namespace Ident.AssayProfileEditor.Dialogs
{
    /// <summary>
    /// View of the development workspace.
    /// </summary>
    public interface IDevelopmentEnvironmentView
    {
    }
}
