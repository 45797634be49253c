// Stand-in for the object model's names of object kinds, as passed to the object-name validation service.
namespace Ident.ObjectModel.Services.ObjectInformation
{
    public static class ObjectModelResources
    {
        public static string ObjectInformation_AssayProfile_Name => "assay profile name";

        public static string ObjectInformation_AssayProfile_ShortName => "assay profile short name";
    }
}
