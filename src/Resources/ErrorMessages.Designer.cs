#define CODE_ANALYSIS
#pragma warning disable 1591
namespace Ident.AssayProfileEditor.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    public class ErrorMessages {
        
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static object _internalSyncObject;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;

        /// <summary>
        ///   Initializes a new instance of the <see cref="ErrorMessages"/> class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public ErrorMessages() {
        }

        /// <summary>
        /// Internal sync object used for thread synchronization.
        /// </summary>
        public static object InternalSyncObject
        {
            get
            {
                if (_internalSyncObject == null) {
                    System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
                }
                return _internalSyncObject;
            }
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(_resourceManager, null)) {
                    System.Threading.Monitor.Enter(ErrorMessages.InternalSyncObject);
                    try {
                        if (object.ReferenceEquals(_resourceManager, null)) {
                            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ident.AssayProfileEditor.Resources.ErrorMessages", typeof(ErrorMessages).Assembly);
                            System.Threading.Interlocked.Exchange(ref _resourceManager, temp);
                        }
                    }
                    finally {
                        System.Threading.Monitor.Exit(ErrorMessages.InternalSyncObject);
                    }
                }
                return _resourceManager;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }

        public static string AssayEditorController_UnknownOpticalConfiguration {
            get {
                return ResourceManager.GetString(ResourceNames.AssayEditorController_UnknownOpticalConfiguration, _resourceCulture);
            }
        }

        public static string AssayProfile_EmptyProfileName_val {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfile_EmptyProfileName_val, _resourceCulture);
            }
        }

        public static string Assayprofile_EmptyProfileShortName_val {
            get {
                return ResourceManager.GetString(ResourceNames.Assayprofile_EmptyProfileShortName_val, _resourceCulture);
            }
        }

        public static string AssayProfile_InvalidProfileName_val {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfile_InvalidProfileName_val, _resourceCulture);
            }
        }

        public static string AssayProfile_InvalidProfileShortName_val {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfile_InvalidProfileShortName_val, _resourceCulture);
            }
        }

        public static string AssayProfile_InvalidProfileVersion_val {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfile_InvalidProfileVersion_val, _resourceCulture);
            }
        }

        public static string AssayProfile_LoadFailed_msg {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfile_LoadFailed_msg, _resourceCulture);
            }
        }

        public static string AssayProfile_Name_ContainsOnlyWhitespaces_msg {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfile_Name_ContainsOnlyWhitespaces_msg, _resourceCulture);
            }
        }

        public static string AssayProfile_SaveFailed_msg {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfile_SaveFailed_msg, _resourceCulture);
            }
        }

        public static string AssayProfile_ShortName_ContainsOnlyWhitespaces_msg {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfile_ShortName_ContainsOnlyWhitespaces_msg, _resourceCulture);
            }
        }

        public static string AssayProfile_Versionin_Incompatible_Error {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfile_Versionin_Incompatible_Error, _resourceCulture);
            }
        }

        public static string AssayProfileEditor_MaterialNumberLengthInUdt_msg {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfileEditor_MaterialNumberLengthInUdt_msg, _resourceCulture);
            }
        }

        public static string AssayProfileEditor_MaterialNumberOf7Digits_msg {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfileEditor_MaterialNumberOf7Digits_msg, _resourceCulture);
            }
        }

        public static string AssayProfileEditor_MaterialNumberTableMustNotBeEmpty_msg {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfileEditor_MaterialNumberTableMustNotBeEmpty_msg, _resourceCulture);
            }
        }

        public static string AssayProfileEditor_OnlyOneRotorTypeIfApsDefined_msg {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfileEditor_OnlyOneRotorTypeIfApsDefined_msg, _resourceCulture);
            }
        }

        public static string AssayProfileViewModel_AsasyProfileAlreadyExists_Closed_msg {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfileViewModel_AsasyProfileAlreadyExists_Closed_msg, _resourceCulture);
            }
        }

        public static string AssayProfileViewModel_AsasyProfileAlreadyExists_Locked_msg {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfileViewModel_AsasyProfileAlreadyExists_Locked_msg, _resourceCulture);
            }
        }

        public static string AssayProfileViewModel_Incomplete_Assay_Profile {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfileViewModel_Incomplete_Assay_Profile, _resourceCulture);
            }
        }

        public static string AssayProfileViewModel_Invalid_Rotor_Type_msg {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfileViewModel_Invalid_Rotor_Type_msg, _resourceCulture);
            }
        }

        public static string AssayProfileViewModel_InvalidSignature_msg {
            get {
                return ResourceManager.GetString(ResourceNames.AssayProfileViewModel_InvalidSignature_msg, _resourceCulture);
            }
        }

        public static string NewAssayProfile_Failed_msg {
            get {
                return ResourceManager.GetString(ResourceNames.NewAssayProfile_Failed_msg, _resourceCulture);
            }
        }

        /// <summary>
        /// Resource Names.
        /// </summary>
        public class ResourceNames {
            
            public const string AssayEditorController_UnknownOpticalConfiguration = "AssayEditorController_UnknownOpticalConfiguration";
            
            public const string AssayProfile_EmptyProfileName_val = "AssayProfile_EmptyProfileName_val";
            
            public const string Assayprofile_EmptyProfileShortName_val = "Assayprofile_EmptyProfileShortName_val";
            
            public const string AssayProfile_InvalidProfileName_val = "AssayProfile_InvalidProfileName_val";
            
            public const string AssayProfile_InvalidProfileShortName_val = "AssayProfile_InvalidProfileShortName_val";
            
            public const string AssayProfile_InvalidProfileVersion_val = "AssayProfile_InvalidProfileVersion_val";
            
            public const string AssayProfile_LoadFailed_msg = "AssayProfile_LoadFailed_msg";
            
            public const string AssayProfile_Name_ContainsOnlyWhitespaces_msg = "AssayProfile_Name_ContainsOnlyWhitespaces_msg";
            
            public const string AssayProfile_SaveFailed_msg = "AssayProfile_SaveFailed_msg";
            
            public const string AssayProfile_ShortName_ContainsOnlyWhitespaces_msg = "AssayProfile_ShortName_ContainsOnlyWhitespaces_msg";
            
            public const string AssayProfile_Versionin_Incompatible_Error = "AssayProfile_Versionin_Incompatible_Error";
            
            public const string AssayProfileEditor_MaterialNumberLengthInUdt_msg = "AssayProfileEditor_MaterialNumberLengthInUdt_msg";
            
            public const string AssayProfileEditor_MaterialNumberOf7Digits_msg = "AssayProfileEditor_MaterialNumberOf7Digits_msg";
            
            public const string AssayProfileEditor_MaterialNumberTableMustNotBeEmpty_msg = "AssayProfileEditor_MaterialNumberTableMustNotBeEmpty_msg";
            
            public const string AssayProfileEditor_OnlyOneRotorTypeIfApsDefined_msg = "AssayProfileEditor_OnlyOneRotorTypeIfApsDefined_msg";
            
            public const string AssayProfileViewModel_AsasyProfileAlreadyExists_Closed_msg = "AssayProfileViewModel_AsasyProfileAlreadyExists_Closed_msg";
            
            public const string AssayProfileViewModel_AsasyProfileAlreadyExists_Locked_msg = "AssayProfileViewModel_AsasyProfileAlreadyExists_Locked_msg";
            
            public const string AssayProfileViewModel_Incomplete_Assay_Profile = "AssayProfileViewModel_Incomplete_Assay_Profile";
            
            public const string AssayProfileViewModel_Invalid_Rotor_Type_msg = "AssayProfileViewModel_Invalid_Rotor_Type_msg";
            
            public const string AssayProfileViewModel_InvalidSignature_msg = "AssayProfileViewModel_InvalidSignature_msg";
            
            public const string NewAssayProfile_Failed_msg = "NewAssayProfile_Failed_msg";
        }

        /// <summary>
        /// Localization Call Messages.
        /// </summary>
        public class MessageKeys {
            
            /// <summary>
            ///   Name of the plugin whose assay profiles use the standard workflow.
            /// </summary>
            public const string AssayEditor_PluginModuleNameBPA = "BPA";
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _assayEditorControllerUnknownOpticalConfiguration;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEmptyProfileName;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEmptyProfileShortName;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileInvalidProfileName;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileInvalidProfileShortName;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileInvalidProfileVersion;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileLoadFailed;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileNameContainsOnlyWhitespaces;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileSaveFailed;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileShortNameContainsOnlyWhitespaces;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileVersionIncompatible;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _materialNumberLengthInUdt;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _materialNumberOf7Digits;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _materialNumberTableMustNotBeEmpty;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _onlyOneRotorTypeIfApsDefined;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileAlreadyExistsClosed;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileAlreadyExistsLocked;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _incompleteAssayProfile;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _invalidRotorType;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _invalidSignature;
            
            private static Qiagen.ApplicationFramework.Internationalization.MessageKey _newAssayProfileFailed;

            static MessageKeys() {
                _assayEditorControllerUnknownOpticalConfiguration = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayEditorController_UnknownOpticalConfiguration, 110040);
                _assayProfileEmptyProfileName = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfile_EmptyProfileName_val, 110001);
                _assayProfileEmptyProfileShortName = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.Assayprofile_EmptyProfileShortName_val, 110002);
                _assayProfileInvalidProfileName = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfile_InvalidProfileName_val, 110003);
                _assayProfileInvalidProfileShortName = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfile_InvalidProfileShortName_val, 110004);
                _assayProfileInvalidProfileVersion = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfile_InvalidProfileVersion_val, 110011);
                _assayProfileLoadFailed = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfile_LoadFailed_msg, 110005);
                _assayProfileNameContainsOnlyWhitespaces = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfile_Name_ContainsOnlyWhitespaces_msg, 110083);
                _assayProfileSaveFailed = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfile_SaveFailed_msg, 110006);
                _assayProfileShortNameContainsOnlyWhitespaces = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfile_ShortName_ContainsOnlyWhitespaces_msg, 110084);
                _assayProfileVersionIncompatible = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfile_Versionin_Incompatible_Error, 110092);
                _materialNumberLengthInUdt = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfileEditor_MaterialNumberLengthInUdt_msg, 110081);
                _materialNumberOf7Digits = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfileEditor_MaterialNumberOf7Digits_msg, 110080);
                _materialNumberTableMustNotBeEmpty = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfileEditor_MaterialNumberTableMustNotBeEmpty_msg, 110007);
                _onlyOneRotorTypeIfApsDefined = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfileEditor_OnlyOneRotorTypeIfApsDefined_msg, 110075);
                _assayProfileAlreadyExistsClosed = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfileViewModel_AsasyProfileAlreadyExists_Closed_msg, 110008);
                _assayProfileAlreadyExistsLocked = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfileViewModel_AsasyProfileAlreadyExists_Locked_msg, 110009);
                _incompleteAssayProfile = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfileViewModel_Incomplete_Assay_Profile, 110020);
                _invalidRotorType = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfileViewModel_Invalid_Rotor_Type_msg, 110019);
                _invalidSignature = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.AssayProfileViewModel_InvalidSignature_msg, 110010);
                _newAssayProfileFailed = new Qiagen.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ResourceNames.NewAssayProfile_Failed_msg, 110000);
            }

            /// <summary>
            /// Resource Key: AssayEditorController_UnknownOpticalConfiguration. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayEditorController_UnknownOpticalConfiguration {
                get {
                    return _assayEditorControllerUnknownOpticalConfiguration;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfile_EmptyProfileName_val. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_EmptyProfileName_val {
                get {
                    return _assayProfileEmptyProfileName;
                }
            }

            /// <summary>
            /// Resource Key: Assayprofile_EmptyProfileShortName_val. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey Assayprofile_EmptyProfileShortName_val {
                get {
                    return _assayProfileEmptyProfileShortName;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfile_InvalidProfileName_val. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_InvalidProfileName_val {
                get {
                    return _assayProfileInvalidProfileName;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfile_InvalidProfileShortName_val. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_InvalidProfileShortName_val {
                get {
                    return _assayProfileInvalidProfileShortName;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfile_InvalidProfileVersion_val. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_InvalidProfileVersion_val {
                get {
                    return _assayProfileInvalidProfileVersion;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfile_LoadFailed_msg. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_LoadFailed_msg {
                get {
                    return _assayProfileLoadFailed;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfile_Name_ContainsOnlyWhitespaces_msg. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_Name_ContainsOnlyWhitespaces_msg {
                get {
                    return _assayProfileNameContainsOnlyWhitespaces;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfile_SaveFailed_msg. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_SaveFailed_msg {
                get {
                    return _assayProfileSaveFailed;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfile_ShortName_ContainsOnlyWhitespaces_msg. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_ShortName_ContainsOnlyWhitespaces_msg {
                get {
                    return _assayProfileShortNameContainsOnlyWhitespaces;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfile_Versionin_Incompatible_Error. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_Versionin_Incompatible_Error {
                get {
                    return _assayProfileVersionIncompatible;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfileEditor_MaterialNumberLengthInUdt_msg. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_MaterialNumberLengthInUdt_msg {
                get {
                    return _materialNumberLengthInUdt;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfileEditor_MaterialNumberOf7Digits_msg. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_MaterialNumberOf7Digits_msg {
                get {
                    return _materialNumberOf7Digits;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfileEditor_MaterialNumberTableMustNotBeEmpty_msg. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_MaterialNumberTableMustNotBeEmpty_msg {
                get {
                    return _materialNumberTableMustNotBeEmpty;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfileEditor_OnlyOneRotorTypeIfApsDefined_msg. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_OnlyOneRotorTypeIfApsDefined_msg {
                get {
                    return _onlyOneRotorTypeIfApsDefined;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfileViewModel_AsasyProfileAlreadyExists_Closed_msg. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileViewModel_AsasyProfileAlreadyExists_Closed_msg {
                get {
                    return _assayProfileAlreadyExistsClosed;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfileViewModel_AsasyProfileAlreadyExists_Locked_msg. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileViewModel_AsasyProfileAlreadyExists_Locked_msg {
                get {
                    return _assayProfileAlreadyExistsLocked;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfileViewModel_Incomplete_Assay_Profile. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileViewModel_Incomplete_Assay_Profile {
                get {
                    return _incompleteAssayProfile;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfileViewModel_Invalid_Rotor_Type_msg. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileViewModel_Invalid_Rotor_Type_msg {
                get {
                    return _invalidRotorType;
                }
            }

            /// <summary>
            /// Resource Key: AssayProfileViewModel_InvalidSignature_msg. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileViewModel_InvalidSignature_msg {
                get {
                    return _invalidSignature;
                }
            }

            /// <summary>
            /// Resource Key: NewAssayProfile_Failed_msg. 
            /// </summary>
            public static Qiagen.ApplicationFramework.Internationalization.MessageKey NewAssayProfile_Failed_msg {
                get {
                    return _newAssayProfileFailed;
                }
            }
        }
    }
}
#pragma warning restore 1591
