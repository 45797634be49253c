// Stand-in for the object model's user permission names, as passed to ISessionController.CurrentUserHasPermission.
namespace Ident.ObjectModel.User
{
    public static class UserPermissions
    {
        public const string EditIdentConfiguration = "EditIdentConfiguration";
    }
}
