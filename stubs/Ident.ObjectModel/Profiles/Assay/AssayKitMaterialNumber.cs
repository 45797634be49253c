// Stand-in for the object model's kit material number; it has no rules of its own, so Validate returns the results other objects set on it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Ident.ObjectModel.Profiles.Assay
{
    public class AssayKitMaterialNumber : INotifyPropertyChanged, IDataErrorInfo
    {
        private readonly Dictionary<object, ValidationResults> externalResults = new Dictionary<object, ValidationResults>();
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
        public string Error => JoinTexts(null);

        public string this[string columnName] => JoinTexts(columnName);

        public ValidationResults Validate()
        {
            var results = new ValidationResults();
            foreach (ValidationResults external in externalResults.Values)
            {
                results.AddAllResults(external);
            }
            return results;
        }

        /// <summary>
        /// Keeps the results of one source in place of its earlier ones; null results remove that source's results,
        /// a null source removes all. Bindings of MaterialNumber are told to re-query their errors.
        /// </summary>
        public void SetExternalValidationResult(object source, ValidationResults results)
        {
            if (source == null)
            {
                externalResults.Clear();
            }
            else if (results == null)
            {
                externalResults.Remove(source);
            }
            else
            {
                externalResults[source] = results;
            }
            OnPropertyChanged("MaterialNumber");
        }

        private string JoinTexts(string key)
        {
            IEnumerable<string> texts = Validate()
                .Where(result => string.IsNullOrEmpty(key) ? string.IsNullOrEmpty(result.Key) : result.Key == key)
                .Select(result => result.Message?.ToString());
            return string.Join(Environment.NewLine, texts);
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
