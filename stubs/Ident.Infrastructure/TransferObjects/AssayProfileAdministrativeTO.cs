// Stand-in for the host's transfer object of an assay profile's administrative data; the computed concentration factor is sample input volume / eluate volume.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Profiles.Assay;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Qiagen.ApplicationFramework.Foundation.Utility.Collections;

namespace Ident.Infrastructure.TransferObjects
{
    public class AssayProfileAdministrativeTO : INotifyPropertyChanged, IDataErrorInfo
    {
        private readonly ExternalValidationResults externalResults = new ExternalValidationResults();
        private string assayTypeName;
        private QiagenVersion assayTypeVersion;
        private string comment;
        private string assayProfileFullName;
        private string shortName;
        private int? profileMajorVersion;
        private int? profileMinorVersion;
        private int? profileMaintenanceVersion;
        private double? sampleInputVolume;
        private double? eluateVolume;
        private bool isConcentrationFactorDefined;
        private bool isQuantitative;
        private bool isQIAsymphonySpasUsedUpfront;
        private bool isSampleSplitOverTubes;
        private bool isKitIdentificationEntered;

        public AssayProfileAdministrativeTO()
        {
            AssayParameterSetNames = new QiagenObservableCollection<AssayParameterSetName>();
            AllowedKitMaterialNumbers = new QiagenObservableCollection<AssayKitMaterialNumber>();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string AssayTypeName
        {
            get { return assayTypeName; }
            set { SetValue(ref assayTypeName, value, "AssayTypeName"); }
        }

        public QiagenVersion AssayTypeVersion
        {
            get { return assayTypeVersion; }
            set { SetValue(ref assayTypeVersion, value, "AssayTypeVersion"); }
        }

        public string Comment
        {
            get { return comment; }
            set { SetValue(ref comment, value, "Comment"); }
        }

        public string AssayProfileFullName
        {
            get { return assayProfileFullName; }
            set { SetValue(ref assayProfileFullName, value, "AssayProfileFullName"); }
        }

        public string ShortName
        {
            get { return shortName; }
            set { SetValue(ref shortName, value, "ShortName"); }
        }

        public int? ProfileMajorVersion
        {
            get { return profileMajorVersion; }
            set { SetValue(ref profileMajorVersion, value, "ProfileMajorVersion"); }
        }

        public int? ProfileMinorVersion
        {
            get { return profileMinorVersion; }
            set { SetValue(ref profileMinorVersion, value, "ProfileMinorVersion"); }
        }

        public int? ProfileMaintenanceVersion
        {
            get { return profileMaintenanceVersion; }
            set { SetValue(ref profileMaintenanceVersion, value, "ProfileMaintenanceVersion"); }
        }

        public double? SampleInputVolume
        {
            get { return sampleInputVolume; }
            set
            {
                if (SetValue(ref sampleInputVolume, value, "SampleInputVolume"))
                {
                    OnPropertyChanged("ComputedConcFactor");
                }
            }
        }

        public double? EluateVolume
        {
            get { return eluateVolume; }
            set
            {
                if (SetValue(ref eluateVolume, value, "EluateVolume"))
                {
                    OnPropertyChanged("ComputedConcFactor");
                }
            }
        }

        /// <summary>SampleInputVolume / EluateVolume; null while either is missing or the eluate volume is 0.</summary>
        public double? ComputedConcFactor =>
            sampleInputVolume.HasValue && eluateVolume.HasValue && eluateVolume.Value != 0
                ? sampleInputVolume.Value / eluateVolume.Value
                : (double?)null;

        public bool IsConcentrationFactorDefined
        {
            get { return isConcentrationFactorDefined; }
            set { SetValue(ref isConcentrationFactorDefined, value, "IsConcentrationFactorDefined"); }
        }

        public bool IsQuantitative
        {
            get { return isQuantitative; }
            set { SetValue(ref isQuantitative, value, "IsQuantitative"); }
        }

        public bool IsQIAsymphonySpasUsedUpfront
        {
            get { return isQIAsymphonySpasUsedUpfront; }
            set { SetValue(ref isQIAsymphonySpasUsedUpfront, value, "IsQIAsymphonySpasUsedUpfront"); }
        }

        public bool IsSampleSplitOverTubes
        {
            get { return isSampleSplitOverTubes; }
            set { SetValue(ref isSampleSplitOverTubes, value, "IsSampleSplitOverTubes"); }
        }

        public bool IsKitIdentificationEntered
        {
            get { return isKitIdentificationEntered; }
            set { SetValue(ref isKitIdentificationEntered, value, "IsKitIdentificationEntered"); }
        }

        public QiagenObservableCollection<AssayParameterSetName> AssayParameterSetNames { get; }

        public QiagenObservableCollection<AssayKitMaterialNumber> AllowedKitMaterialNumbers { get; }

        /// <summary>The texts of the results that belong to no property.</summary>
        public string Error => ExternalValidationResults.JoinTexts(Validate(), null);

        public string this[string columnName] => ExternalValidationResults.JoinTexts(Validate(), columnName);

        /// <summary>The results of every assay parameter set name, then all external results.</summary>
        public ValidationResults Validate()
        {
            var results = new ValidationResults();
            foreach (AssayParameterSetName name in AssayParameterSetNames)
            {
                results.AddAllResults(name.Validate());
            }
            externalResults.AddTo(results);
            return results;
        }

        public bool IsValid()
        {
            return Validate().Count == 0;
        }

        /// <summary>
        /// Keeps the results of one source in place of its earlier ones; null results remove that source's results,
        /// a null source removes all external results. Then raises PropertyChanged for the key of every result
        /// removed or added, so bound fields re-query their errors.
        /// </summary>
        public void SetExternalValidationResult(object source, ValidationResults results)
        {
            IList<string> changedKeys = externalResults.Set(source, results);
            foreach (string key in changedKeys.Where(key => !string.IsNullOrEmpty(key)).Distinct())
            {
                OnPropertyChanged(key);
            }
        }

        /// <summary>A copy of every value and of both collections, with new items; external results are not copied.</summary>
        public AssayProfileAdministrativeTO DeepClone()
        {
            var clone = new AssayProfileAdministrativeTO
            {
                assayTypeName = assayTypeName,
                assayTypeVersion = assayTypeVersion == null
                    ? null
                    : new QiagenVersion
                    {
                        MajorVersion = assayTypeVersion.MajorVersion,
                        MinorVersion = assayTypeVersion.MinorVersion,
                        MaintenanceVersion = assayTypeVersion.MaintenanceVersion
                    },
                comment = comment,
                assayProfileFullName = assayProfileFullName,
                shortName = shortName,
                profileMajorVersion = profileMajorVersion,
                profileMinorVersion = profileMinorVersion,
                profileMaintenanceVersion = profileMaintenanceVersion,
                sampleInputVolume = sampleInputVolume,
                eluateVolume = eluateVolume,
                isConcentrationFactorDefined = isConcentrationFactorDefined,
                isQuantitative = isQuantitative,
                isQIAsymphonySpasUsedUpfront = isQIAsymphonySpasUsedUpfront,
                isSampleSplitOverTubes = isSampleSplitOverTubes,
                isKitIdentificationEntered = isKitIdentificationEntered
            };
            clone.AssayParameterSetNames.AddRange(AssayParameterSetNames.Select(item => new AssayParameterSetName { Name = item.Name }));
            clone.AllowedKitMaterialNumbers.AddRange(AllowedKitMaterialNumbers.Select(item => new AssayKitMaterialNumber { MaterialNumber = item.MaterialNumber }));
            return clone;
        }

        private bool SetValue<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
