// Stand-in for the host's contracts that an assay plugin implements.
using System;
using System.Collections.Generic;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Plugin;
using Ident.ObjectModel.Profiles.Assay;
using Microsoft.Practices.Composite.Regions;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Wizard;
using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Ident.Infrastructure.Interfaces.Plugins
{
    public interface IPluginDataCreatorService
    {
        /// <summary>New plugin data for a new profile, a fresh object on every read.</summary>
        AssayPluginData NewAssayPluginData { get; }
    }

    public interface IPluginAssayEditorController
    {
        /// <summary>The profile the plugin edits from now on (the plugin's own copy).</summary>
        AssayProfile EditedAssayProfile { set; }

        /// <summary>The plugin's current profile, with the plugin's edits.</summary>
        AssayProfile GetPluginAssayProfileForSave { get; }

        /// <summary>The wizard pages of the plugin, shown after the core's pages.</summary>
        IEnumerable<IFlexiblePageViewModel> PluginFlexiblePageList { get; }
    }

    public interface IPluginParameterService
    {
        /// <summary>Called with the profile about to be saved.</summary>
        void OnAssayProfileDeclaredFinal(AssayProfile assayProfile);
    }

    public interface IPluginVersionUpgradeService
    {
        bool CanUpgradeAssayProfile(string path, QiagenVersion applicationVersionInFile, PluginKey currentPluginKey);

        /// <summary>Writes an upgraded copy of the profile and returns its path.</summary>
        string LoadAndUpgradeAssayProfile(string path);
    }

    public interface IPluginAssayProfileTesterViewModel : IViewModel, IDisposable
    {
        void Initialize(IRegionManager regionManager, string windowTitle);

        /// <summary>Opens the tester and returns at once.</summary>
        void ShowDialog();
    }

    public interface IPluginAssayProfileTesterController
    {
        bool IsAssayProfileEditorValid { set; }
    }
}
