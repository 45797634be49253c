#define CODE_ANALYSIS

namespace Ident.AssayProfileEditor.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    public class Labels {
        
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static object _internalSyncObject;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public Labels() {
        }
        
        
        public static object InternalSyncObject
        {
            get
            {
                if ((_internalSyncObject == null))
                {
                    global::System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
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
                if ((_resourceManager == null)) {
                    lock (global::Ident.AssayProfileEditor.Resources.Labels.InternalSyncObject)
                    {
                        if ((_resourceManager == null))
                        {
                            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ident.AssayProfileEditor.Resources.Labels", typeof(Labels).Assembly);
                            global::System.Threading.Interlocked.Exchange(ref _resourceManager, temp);
                        }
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
        
        public static string AssayProfile_AddAPS_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_AddAPS_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_AddMaterialNumber_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_AddMaterialNumber_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_AssayKitMaterialNumbers_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_AssayKitMaterialNumbers_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_AssayName_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_AssayName_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_AssayParameterSetName_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_AssayParameterSetName_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_AssayParameterSetName_MajorVersion_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_AssayParameterSetName_MajorVersion_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_AssayType_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_AssayType_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_Cancel_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_Cancel_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_Comment_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_Comment_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_Computed_ConcFactor_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_Computed_ConcFactor_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_ComputedConcFactor_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_ComputedConcFactor_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_ConcentrationFactor_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_ConcentrationFactor_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_Core_Analysis_Headline {
            get {
                return ResourceManager.GetString("AssayProfile_Core_Analysis_Headline", _resourceCulture);
            }
        }
        
        public static string AssayProfile_EluateVolume_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_EluateVolume_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_finalization_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_finalization_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_Header_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_Header_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_Iap_Filter_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_Iap_Filter_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_IsQuantitative_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_IsQuantitative_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_Load_btn {
            get {
                return ResourceManager.GetString("AssayProfile_Load_btn", _resourceCulture);
            }
        }
        
        public static string AssayProfile_LoadAssayProfileCaption_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_LoadAssayProfileCaption_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_MaterialNumber_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_MaterialNumber_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_New_btn {
            get {
                return ResourceManager.GetString("AssayProfile_New_btn", _resourceCulture);
            }
        }
        
        public static string AssayProfile_NewAPS_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_NewAPS_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_NewMaterialNumber_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_NewMaterialNumber_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_ProfileVersion_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_ProfileVersion_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_QiagenOriginal_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_QiagenOriginal_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_QIAsymphonyImportParameters_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_QIAsymphonyImportParameters_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_RemoveAPS_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_RemoveAPS_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_RemoveMaterialNumber_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_RemoveMaterialNumber_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_SampleAssayAnalysis_Headline {
            get {
                return ResourceManager.GetString("AssayProfile_SampleAssayAnalysis_Headline", _resourceCulture);
            }
        }
        
        public static string AssayProfile_SampleInputVolume_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_SampleInputVolume_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_Save_Caption_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_Save_Caption_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_ShortName_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_ShortName_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_TypeVersion_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_TypeVersion_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfile_Version_Separate_lbl {
            get {
                return ResourceManager.GetString("AssayProfile_Version_Separate_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditor_Concentration_Factor_lbl {
            get {
                return ResourceManager.GetString("AssayProfileEditor_Concentration_Factor_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditor_Header_lbl {
            get {
                return ResourceManager.GetString("AssayProfileEditor_Header_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditor_Kit_Identification_lbl {
            get {
                return ResourceManager.GetString("AssayProfileEditor_Kit_Identification_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditor_MaterialNumber_DataGridScanHeader_lbl {
            get {
                return ResourceManager.GetString("AssayProfileEditor_MaterialNumber_DataGridScanHeader_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditor_MaterialNumber_ScanBtn_ToolTip {
            get {
                return ResourceManager.GetString("AssayProfileEditor_MaterialNumber_ScanBtn_ToolTip", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditor_No_lbl {
            get {
                return ResourceManager.GetString("AssayProfileEditor_No_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditor_QIAsymphony_SPAS_lbl {
            get {
                return ResourceManager.GetString("AssayProfileEditor_QIAsymphony_SPAS_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditor_Qualitative_Assay_lbl {
            get {
                return ResourceManager.GetString("AssayProfileEditor_Qualitative_Assay_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditor_Quantitative_Assay_lbl {
            get {
                return ResourceManager.GetString("AssayProfileEditor_Quantitative_Assay_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditor_Save_btn {
            get {
                return ResourceManager.GetString("AssayProfileEditor_Save_btn", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditor_StartTest_btn {
            get {
                return ResourceManager.GetString("AssayProfileEditor_StartTest_btn", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditor_Tube_Splitting_lbl {
            get {
                return ResourceManager.GetString("AssayProfileEditor_Tube_Splitting_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditor_UnsavedChangesDialog_Title {
            get {
                return ResourceManager.GetString("AssayProfileEditor_UnsavedChangesDialog_Title", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditor_Yes_lbl {
            get {
                return ResourceManager.GetString("AssayProfileEditor_Yes_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfileViewModel_Confirmation_lbl {
            get {
                return ResourceManager.GetString("AssayProfileViewModel_Confirmation_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfileViewModel_Information_lbl {
            get {
                return ResourceManager.GetString("AssayProfileViewModel_Information_lbl", _resourceCulture);
            }
        }
        
        public static string AssayTypeVersion_lbl {
            get {
                return ResourceManager.GetString("AssayTypeVersion_lbl", _resourceCulture);
            }
        }
        
        public static string ErrorDialogCaption_lbl {
            get {
                return ResourceManager.GetString("ErrorDialogCaption_lbl", _resourceCulture);
            }
        }
        
        public static string FinalizeAssayProfile_Finalized_lbl {
            get {
                return ResourceManager.GetString("FinalizeAssayProfile_Finalized_lbl", _resourceCulture);
            }
        }
        
        public static string FinalizeAssayProfile_Reminder_lbl {
            get {
                return ResourceManager.GetString("FinalizeAssayProfile_Reminder_lbl", _resourceCulture);
            }
        }

        public static string General_Step_lbl {
            get {
                return ResourceManager.GetString("General_Step_lbl", _resourceCulture);
            }
        }
        
        public static string NewAssayProfile_Cancel_btn {
            get {
                return ResourceManager.GetString("NewAssayProfile_Cancel_btn", _resourceCulture);
            }
        }
        
        public static string NewAssayProfile_Ok_btn {
            get {
                return ResourceManager.GetString("NewAssayProfile_Ok_btn", _resourceCulture);
            }
        }
        
        public static string NewAssayProfile_SelectAssayProfileType_lbl {
            get {
                return ResourceManager.GetString("NewAssayProfile_SelectAssayProfileType_lbl", _resourceCulture);
            }
        }
        
        public static string Ok_btn_lbl {
            get {
                return ResourceManager.GetString("Ok_btn_lbl", _resourceCulture);
            }
        }
        
        public static string RunProfileViewModel_Confirmation_lbl {
            get {
                return ResourceManager.GetString("RunProfileViewModel_Confirmation_lbl", _resourceCulture);
            }
        }
        
        public static string StepGeneral_Headline_lbl {
            get {
                return ResourceManager.GetString("StepGeneral_Headline_lbl", _resourceCulture);
            }
        }
        
        public static string AssayProfileEditorView_Title_txt {
            get {
                return ResourceManager.GetString("AssayProfileEditorView_Title_txt", _resourceCulture);
            }
        }
        
        public static string MainWindow_Title {
            get {
                return ResourceManager.GetString("MainWindow_Title", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Contains the keys for resources used in Ident.AssayProfileEditor.Resources.Labels
        /// </summary>
        public class ResourceNames {
            public const string AssayProfile_AddAPS_lbl = "AssayProfile_AddAPS_lbl";
            public const string AssayProfile_AddMaterialNumber_lbl = "AssayProfile_AddMaterialNumber_lbl";
            public const string AssayProfile_AssayKitMaterialNumbers_lbl = "AssayProfile_AssayKitMaterialNumbers_lbl";
            public const string AssayProfile_AssayName_lbl = "AssayProfile_AssayName_lbl";
            public const string AssayProfile_AssayParameterSetName_lbl = "AssayProfile_AssayParameterSetName_lbl";
            public const string AssayProfile_AssayParameterSetName_MajorVersion_lbl = "AssayProfile_AssayParameterSetName_MajorVersion_lbl";
            public const string AssayProfile_AssayType_lbl = "AssayProfile_AssayType_lbl";
            public const string AssayProfile_Cancel_lbl = "AssayProfile_Cancel_lbl";
            public const string AssayProfile_Comment_lbl = "AssayProfile_Comment_lbl";
            public const string AssayProfile_Computed_ConcFactor_lbl = "AssayProfile_Computed_ConcFactor_lbl";
            public const string AssayProfile_ComputedConcFactor_lbl = "AssayProfile_ComputedConcFactor_lbl";
            public const string AssayProfile_ConcentrationFactor_lbl = "AssayProfile_ConcentrationFactor_lbl";
            public const string AssayProfile_Core_Analysis_Headline = "AssayProfile_Core_Analysis_Headline";
            public const string AssayProfile_EluateVolume_lbl = "AssayProfile_EluateVolume_lbl";
            public const string AssayProfile_finalization_lbl = "AssayProfile_finalization_lbl";
            public const string AssayProfile_Header_lbl = "AssayProfile_Header_lbl";
            public const string AssayProfile_Iap_Filter_lbl = "AssayProfile_Iap_Filter_lbl";
            public const string AssayProfile_IsQuantitative_lbl = "AssayProfile_IsQuantitative_lbl";
            public const string AssayProfile_lbl = "AssayProfile_lbl";
            public const string AssayProfile_Load_btn = "AssayProfile_Load_btn";
            public const string AssayProfile_LoadAssayProfileCaption_lbl = "AssayProfile_LoadAssayProfileCaption_lbl";
            public const string AssayProfile_MaterialNumber_lbl = "AssayProfile_MaterialNumber_lbl";
            public const string AssayProfile_New_btn = "AssayProfile_New_btn";
            public const string AssayProfile_NewAPS_lbl = "AssayProfile_NewAPS_lbl";
            public const string AssayProfile_NewMaterialNumber_lbl = "AssayProfile_NewMaterialNumber_lbl";
            public const string AssayProfile_ProfileVersion_lbl = "AssayProfile_ProfileVersion_lbl";
            public const string AssayProfile_QiagenOriginal_lbl = "AssayProfile_QiagenOriginal_lbl";
            public const string AssayProfile_QIAsymphonyImportParameters_lbl = "AssayProfile_QIAsymphonyImportParameters_lbl";
            public const string AssayProfile_RemoveAPS_lbl = "AssayProfile_RemoveAPS_lbl";
            public const string AssayProfile_RemoveMaterialNumber_lbl = "AssayProfile_RemoveMaterialNumber_lbl";
            public const string AssayProfile_SampleAssayAnalysis_Headline = "AssayProfile_SampleAssayAnalysis_Headline";
            public const string AssayProfile_SampleInputVolume_lbl = "AssayProfile_SampleInputVolume_lbl";
            public const string AssayProfile_Save_Caption_lbl = "AssayProfile_Save_Caption_lbl";
            public const string AssayProfile_ShortName_lbl = "AssayProfile_ShortName_lbl";
            public const string AssayProfile_TypeVersion_lbl = "AssayProfile_TypeVersion_lbl";
            public const string AssayProfile_Version_Separate_lbl = "AssayProfile_Version_Separate_lbl";
            public const string AssayProfileEditor_Concentration_Factor_lbl = "AssayProfileEditor_Concentration_Factor_lbl";
            public const string AssayProfileEditor_Header_lbl = "AssayProfileEditor_Header_lbl";
            public const string AssayProfileEditor_Kit_Identification_lbl = "AssayProfileEditor_Kit_Identification_lbl";
            public const string AssayProfileEditor_MaterialNumber_DataGridScanHeader_lbl = "AssayProfileEditor_MaterialNumber_DataGridScanHeader_lbl";
            public const string AssayProfileEditor_MaterialNumber_ScanBtn_ToolTip = "AssayProfileEditor_MaterialNumber_ScanBtn_ToolTip";
            public const string AssayProfileEditor_No_lbl = "AssayProfileEditor_No_lbl";
            public const string AssayProfileEditor_QIAsymphony_SPAS_lbl = "AssayProfileEditor_QIAsymphony_SPAS_lbl";
            public const string AssayProfileEditor_Qualitative_Assay_lbl = "AssayProfileEditor_Qualitative_Assay_lbl";
            public const string AssayProfileEditor_Quantitative_Assay_lbl = "AssayProfileEditor_Quantitative_Assay_lbl";
            public const string AssayProfileEditor_Save_btn = "AssayProfileEditor_Save_btn";
            public const string AssayProfileEditor_StartTest_btn = "AssayProfileEditor_StartTest_btn";
            public const string AssayProfileEditor_Tube_Splitting_lbl = "AssayProfileEditor_Tube_Splitting_lbl";
            public const string AssayProfileEditor_UnsavedChangesDialog_Title = "AssayProfileEditor_UnsavedChangesDialog_Title";
            public const string AssayProfileEditor_Yes_lbl = "AssayProfileEditor_Yes_lbl";
            public const string AssayProfileViewModel_Confirmation_lbl = "AssayProfileViewModel_Confirmation_lbl";
            public const string AssayProfileViewModel_Information_lbl = "AssayProfileViewModel_Information_lbl";
            public const string AssayTypeVersion_lbl = "AssayTypeVersion_lbl";
            public const string ErrorDialogCaption_lbl = "ErrorDialogCaption_lbl";
            public const string FinalizeAssayProfile_Finalized_lbl = "FinalizeAssayProfile_Finalized_lbl";
            public const string FinalizeAssayProfile_Reminder_lbl = "FinalizeAssayProfile_Reminder_lbl";
            public const string General_Step_lbl = "General_Step_lbl";
            public const string NewAssayProfile_Cancel_btn = "NewAssayProfile_Cancel_btn";
            public const string NewAssayProfile_Ok_btn = "NewAssayProfile_Ok_btn";
            public const string NewAssayProfile_SelectAssayProfileType_lbl = "NewAssayProfile_SelectAssayProfileType_lbl";
            public const string Ok_btn_lbl = "Ok_btn_lbl";
            public const string RunProfileViewModel_Confirmation_lbl = "RunProfileViewModel_Confirmation_lbl";
            public const string StepGeneral_Headline_lbl = "StepGeneral_Headline_lbl";
            public const string AssayProfileEditorView_Title_txt = "AssayProfileEditorView_Title_txt";
            public const string MainWindow_Title = "MainWindow_Title";
        }
        
        /// <summary>
        ///   Contains the message keys for resources used in Ident.AssayProfileEditor.Resources.Labels
        /// </summary>
        public class MessageKeys {
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_AddAPS_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_AddMaterialNumber_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_AssayKitMaterialNumbers_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_AssayName_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_AssayParameterSetName_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_AssayParameterSetName_MajorVersion_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_AssayType_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_Cancel_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_Comment_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_Computed_ConcFactor_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_ComputedConcFactor_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_ConcentrationFactor_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_Core_Analysis_Headline;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_EluateVolume_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_finalization_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_Header_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_Iap_Filter_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_IsQuantitative_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_Load_btn;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_LoadAssayProfileCaption_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_MaterialNumber_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_New_btn;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_NewAPS_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_NewMaterialNumber_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_ProfileVersion_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_QiagenOriginal_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_QIAsymphonyImportParameters_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_RemoveAPS_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_RemoveMaterialNumber_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_SampleAssayAnalysis_Headline;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_SampleInputVolume_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_Save_Caption_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_ShortName_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_TypeVersion_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfile_Version_Separate_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditor_Concentration_Factor_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditor_Header_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditor_Kit_Identification_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditor_MaterialNumber_DataGridScanHeader_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditor_MaterialNumber_ScanBtn_ToolTip;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditor_No_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditor_QIAsymphony_SPAS_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditor_Qualitative_Assay_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditor_Quantitative_Assay_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditor_Save_btn;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditor_StartTest_btn;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditor_Tube_Splitting_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditor_UnsavedChangesDialog_Title;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditor_Yes_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileViewModel_Confirmation_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileViewModel_Information_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayTypeVersion_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _errorDialogCaption_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _finalizeAssayProfile_Finalized_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _finalizeAssayProfile_Reminder_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _general_Step_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _newAssayProfile_Cancel_btn;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _newAssayProfile_Ok_btn;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _newAssayProfile_SelectAssayProfileType_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _ok_btn_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _runProfileViewModel_Confirmation_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _stepGeneral_Headline_lbl;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _assayProfileEditorView_Title_txt;
            
            private static global::Qiagen.ApplicationFramework.Internationalization.MessageKey _mainWindow_Title;
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_AddAPS_lbl {
                get {
                    return _assayProfile_AddAPS_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_AddMaterialNumber_lbl {
                get {
                    return _assayProfile_AddMaterialNumber_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_AssayKitMaterialNumbers_lbl {
                get {
                    return _assayProfile_AssayKitMaterialNumbers_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_AssayName_lbl {
                get {
                    return _assayProfile_AssayName_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_AssayParameterSetName_lbl {
                get {
                    return _assayProfile_AssayParameterSetName_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_AssayParameterSetName_MajorVersion_lbl {
                get {
                    return _assayProfile_AssayParameterSetName_MajorVersion_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_AssayType_lbl {
                get {
                    return _assayProfile_AssayType_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_Cancel_lbl {
                get {
                    return _assayProfile_Cancel_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_Comment_lbl {
                get {
                    return _assayProfile_Comment_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_Computed_ConcFactor_lbl {
                get {
                    return _assayProfile_Computed_ConcFactor_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_ComputedConcFactor_lbl {
                get {
                    return _assayProfile_ComputedConcFactor_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_ConcentrationFactor_lbl {
                get {
                    return _assayProfile_ConcentrationFactor_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_Core_Analysis_Headline {
                get {
                    return _assayProfile_Core_Analysis_Headline;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_EluateVolume_lbl {
                get {
                    return _assayProfile_EluateVolume_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_finalization_lbl {
                get {
                    return _assayProfile_finalization_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_Header_lbl {
                get {
                    return _assayProfile_Header_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_Iap_Filter_lbl {
                get {
                    return _assayProfile_Iap_Filter_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_IsQuantitative_lbl {
                get {
                    return _assayProfile_IsQuantitative_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_lbl {
                get {
                    return _assayProfile_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_Load_btn {
                get {
                    return _assayProfile_Load_btn;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_LoadAssayProfileCaption_lbl {
                get {
                    return _assayProfile_LoadAssayProfileCaption_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_MaterialNumber_lbl {
                get {
                    return _assayProfile_MaterialNumber_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_New_btn {
                get {
                    return _assayProfile_New_btn;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_NewAPS_lbl {
                get {
                    return _assayProfile_NewAPS_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_NewMaterialNumber_lbl {
                get {
                    return _assayProfile_NewMaterialNumber_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_ProfileVersion_lbl {
                get {
                    return _assayProfile_ProfileVersion_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_QiagenOriginal_lbl {
                get {
                    return _assayProfile_QiagenOriginal_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_QIAsymphonyImportParameters_lbl {
                get {
                    return _assayProfile_QIAsymphonyImportParameters_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_RemoveAPS_lbl {
                get {
                    return _assayProfile_RemoveAPS_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_RemoveMaterialNumber_lbl {
                get {
                    return _assayProfile_RemoveMaterialNumber_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_SampleAssayAnalysis_Headline {
                get {
                    return _assayProfile_SampleAssayAnalysis_Headline;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_SampleInputVolume_lbl {
                get {
                    return _assayProfile_SampleInputVolume_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_Save_Caption_lbl {
                get {
                    return _assayProfile_Save_Caption_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_ShortName_lbl {
                get {
                    return _assayProfile_ShortName_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_TypeVersion_lbl {
                get {
                    return _assayProfile_TypeVersion_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfile_Version_Separate_lbl {
                get {
                    return _assayProfile_Version_Separate_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_Concentration_Factor_lbl {
                get {
                    return _assayProfileEditor_Concentration_Factor_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_Header_lbl {
                get {
                    return _assayProfileEditor_Header_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_Kit_Identification_lbl {
                get {
                    return _assayProfileEditor_Kit_Identification_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_MaterialNumber_DataGridScanHeader_lbl {
                get {
                    return _assayProfileEditor_MaterialNumber_DataGridScanHeader_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_MaterialNumber_ScanBtn_ToolTip {
                get {
                    return _assayProfileEditor_MaterialNumber_ScanBtn_ToolTip;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_No_lbl {
                get {
                    return _assayProfileEditor_No_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_QIAsymphony_SPAS_lbl {
                get {
                    return _assayProfileEditor_QIAsymphony_SPAS_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_Qualitative_Assay_lbl {
                get {
                    return _assayProfileEditor_Qualitative_Assay_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_Quantitative_Assay_lbl {
                get {
                    return _assayProfileEditor_Quantitative_Assay_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_Save_btn {
                get {
                    return _assayProfileEditor_Save_btn;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_StartTest_btn {
                get {
                    return _assayProfileEditor_StartTest_btn;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_Tube_Splitting_lbl {
                get {
                    return _assayProfileEditor_Tube_Splitting_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_UnsavedChangesDialog_Title {
                get {
                    return _assayProfileEditor_UnsavedChangesDialog_Title;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditor_Yes_lbl {
                get {
                    return _assayProfileEditor_Yes_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileViewModel_Confirmation_lbl {
                get {
                    return _assayProfileViewModel_Confirmation_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileViewModel_Information_lbl {
                get {
                    return _assayProfileViewModel_Information_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayTypeVersion_lbl {
                get {
                    return _assayTypeVersion_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey ErrorDialogCaption_lbl {
                get {
                    return _errorDialogCaption_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey FinalizeAssayProfile_Finalized_lbl {
                get {
                    return _finalizeAssayProfile_Finalized_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey FinalizeAssayProfile_Reminder_lbl {
                get {
                    return _finalizeAssayProfile_Reminder_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey General_Step_lbl {
                get {
                    return _general_Step_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey NewAssayProfile_Cancel_btn {
                get {
                    return _newAssayProfile_Cancel_btn;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey NewAssayProfile_Ok_btn {
                get {
                    return _newAssayProfile_Ok_btn;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey NewAssayProfile_SelectAssayProfileType_lbl {
                get {
                    return _newAssayProfile_SelectAssayProfileType_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Ok_btn_lbl {
                get {
                    return _ok_btn_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey RunProfileViewModel_Confirmation_lbl {
                get {
                    return _runProfileViewModel_Confirmation_lbl;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey StepGeneral_Headline_lbl {
                get {
                    return _stepGeneral_Headline_lbl;
                }
            }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AssayProfileEditorView_Title_txt {
                get {
                    return _assayProfileEditorView_Title_txt;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey MainWindow_Title {
                get {
                    return _mainWindow_Title;
                }
            }
            
            static MessageKeys()
            {
                _assayProfile_AddAPS_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_AddAPS_lbl", 90031);
                _assayProfile_AddMaterialNumber_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_AddMaterialNumber_lbl", 90032);
                _assayProfile_AssayKitMaterialNumbers_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_AssayKitMaterialNumbers_lbl", 90157);
                _assayProfile_AssayName_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_AssayName_lbl", 90003);
                _assayProfile_AssayParameterSetName_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_AssayParameterSetName_lbl", 90153);
                _assayProfile_AssayParameterSetName_MajorVersion_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_AssayParameterSetName_MajorVersion_lbl", 90035);
                _assayProfile_AssayType_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_AssayType_lbl", 90010);
                _assayProfile_Cancel_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_Cancel_lbl", 90036);
                _assayProfile_Comment_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_Comment_lbl", 90011);
                _assayProfile_Computed_ConcFactor_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_Computed_ConcFactor_lbl", 90030);
                _assayProfile_ComputedConcFactor_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_ComputedConcFactor_lbl", 90133);
                _assayProfile_ConcentrationFactor_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_ConcentrationFactor_lbl", 90144);
                _assayProfile_Core_Analysis_Headline = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_Core_Analysis_Headline", 90102);
                _assayProfile_EluateVolume_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_EluateVolume_lbl", 90132);
                _assayProfile_finalization_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_finalization_lbl", 90037);
                _assayProfile_Header_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_Header_lbl", 90005);
                _assayProfile_Iap_Filter_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_Iap_Filter_lbl", 90013);
                _assayProfile_IsQuantitative_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_IsQuantitative_lbl", 90143);
                _assayProfile_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_lbl", 90145);
                _assayProfile_Load_btn = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_Load_btn", 90006);
                _assayProfile_LoadAssayProfileCaption_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_LoadAssayProfileCaption_lbl", 90014);
                _assayProfile_MaterialNumber_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_MaterialNumber_lbl", 90158);
                _assayProfile_New_btn = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_New_btn", 90007);
                _assayProfile_NewAPS_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_NewAPS_lbl", 90155);
                _assayProfile_NewMaterialNumber_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_NewMaterialNumber_lbl", 90160);
                _assayProfile_ProfileVersion_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_ProfileVersion_lbl", 90020);
                _assayProfile_QiagenOriginal_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_QiagenOriginal_lbl", 90154);
                _assayProfile_QIAsymphonyImportParameters_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_QIAsymphonyImportParameters_lbl", 90152);
                _assayProfile_RemoveAPS_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_RemoveAPS_lbl", 90156);
                _assayProfile_RemoveMaterialNumber_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_RemoveMaterialNumber_lbl", 90159);
                _assayProfile_SampleAssayAnalysis_Headline = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_SampleAssayAnalysis_Headline", 90151);
                _assayProfile_SampleInputVolume_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_SampleInputVolume_lbl", 90131);
                _assayProfile_Save_Caption_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_Save_Caption_lbl", 90012);
                _assayProfile_ShortName_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_ShortName_lbl", 90008);
                _assayProfile_TypeVersion_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_TypeVersion_lbl", 90022);
                _assayProfile_Version_Separate_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfile_Version_Separate_lbl", 90016);
                _assayProfileEditor_Concentration_Factor_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditor_Concentration_Factor_lbl", 90017);
                _assayProfileEditor_Header_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditor_Header_lbl", 90000);
                _assayProfileEditor_Kit_Identification_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditor_Kit_Identification_lbl", 90023);
                _assayProfileEditor_MaterialNumber_DataGridScanHeader_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditor_MaterialNumber_DataGridScanHeader_lbl", 90033);
                _assayProfileEditor_MaterialNumber_ScanBtn_ToolTip = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditor_MaterialNumber_ScanBtn_ToolTip", 90034);
                _assayProfileEditor_No_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditor_No_lbl", 90024);
                _assayProfileEditor_QIAsymphony_SPAS_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditor_QIAsymphony_SPAS_lbl", 90025);
                _assayProfileEditor_Qualitative_Assay_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditor_Qualitative_Assay_lbl", 90028);
                _assayProfileEditor_Quantitative_Assay_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditor_Quantitative_Assay_lbl", 90029);
                _assayProfileEditor_Save_btn = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditor_Save_btn", 90001);
                _assayProfileEditor_StartTest_btn = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditor_StartTest_btn", 90002);
                _assayProfileEditor_Tube_Splitting_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditor_Tube_Splitting_lbl", 90026);
                _assayProfileEditor_UnsavedChangesDialog_Title = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditor_UnsavedChangesDialog_Title", 90187);
                _assayProfileEditor_Yes_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditor_Yes_lbl", 90027);
                _assayProfileViewModel_Confirmation_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileViewModel_Confirmation_lbl", 90142);
                _assayProfileViewModel_Information_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileViewModel_Information_lbl", 90207);
                _assayTypeVersion_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayTypeVersion_lbl", 90009);
                _errorDialogCaption_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "ErrorDialogCaption_lbl", 90004);
                _finalizeAssayProfile_Finalized_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "FinalizeAssayProfile_Finalized_lbl", 90162);
                _finalizeAssayProfile_Reminder_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "FinalizeAssayProfile_Reminder_lbl", 90163);
                _general_Step_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "General_Step_lbl", 90015);
                _newAssayProfile_Cancel_btn = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "NewAssayProfile_Cancel_btn", 90018);
                _newAssayProfile_Ok_btn = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "NewAssayProfile_Ok_btn", 90019);
                _newAssayProfile_SelectAssayProfileType_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "NewAssayProfile_SelectAssayProfileType_lbl", 90021);
                _ok_btn_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "Ok_btn_lbl", 90169);
                _runProfileViewModel_Confirmation_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "RunProfileViewModel_Confirmation_lbl", 90072);
                _stepGeneral_Headline_lbl = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "StepGeneral_Headline_lbl", 90183);
                _assayProfileEditorView_Title_txt = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "AssayProfileEditorView_Title_txt", 90038);
                _mainWindow_Title = new global::Qiagen.ApplicationFramework.Internationalization.MessageKey(global::Ident.AssayProfileEditor.Resources.Labels.ResourceManager, "MainWindow_Title", 90039);
            }
        }
    }
}
