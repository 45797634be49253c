// Stand-in for the object model's kit material number; it has no rules of its own, so Validate returns the results other objects set on it.
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Ident.ObjectModel.Profiles.Assay
{
    public class AssayKitMaterialNumber : INotifyPropertyChanged, IDataErrorInfo
    {
        private readonly ExternalValidationResults externalResults = new ExternalValidationResults();
        private string materialNumber;

        public event PropertyChangedEventHandler PropertyChanged;

        public string MaterialNumber
        {
            get { return materialNumber; }
            set
            {
                if (materialNumber != value)
                {
                    materialNumber = value;
                    OnPropertyChanged("MaterialNumber");
                }
            }
        }

        /// <summary>The texts of the results that belong to no property.</summary>
        public string Error => ExternalValidationResults.JoinTexts(Validate(), null);

        public string this[string columnName] => ExternalValidationResults.JoinTexts(Validate(), columnName);

        public ValidationResults Validate()
        {
            var results = new ValidationResults();
            externalResults.AddTo(results);
            return results;
        }

        /// <summary>
        /// Keeps the results of one source in place of its earlier ones; null results remove that source's results,
        /// a null source removes all. Bindings of MaterialNumber are told to re-query their errors.
        /// </summary>
        public void SetExternalValidationResult(object source, ValidationResults results)
        {
            externalResults.Set(source, results);
            OnPropertyChanged("MaterialNumber");
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
