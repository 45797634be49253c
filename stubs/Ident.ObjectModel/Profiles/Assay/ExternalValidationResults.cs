// Stand-in for the object model's store of validation results that other objects set on a model object.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Ident.ObjectModel.Profiles.Assay
{
    /// <summary>The results of each source, kept in place of its earlier ones.</summary>
    public class ExternalValidationResults
    {
        private readonly Dictionary<object, ValidationResults> resultsBySource = new Dictionary<object, ValidationResults>();

        /// <summary>
        /// Null results remove that source's results, a null source removes all. Returns the keys of the results
        /// removed or added.
        /// </summary>
        public IList<string> Set(object source, ValidationResults results)
        {
            var changedKeys = new List<string>();
            if (source == null)
            {
                changedKeys.AddRange(resultsBySource.Values.SelectMany(removed => removed).Select(result => result.Key));
                resultsBySource.Clear();
                return changedKeys;
            }
            if (resultsBySource.TryGetValue(source, out ValidationResults earlier))
            {
                changedKeys.AddRange(earlier.Select(result => result.Key));
                resultsBySource.Remove(source);
            }
            if (results != null)
            {
                resultsBySource.Add(source, results);
                changedKeys.AddRange(results.Select(result => result.Key));
            }
            return changedKeys;
        }

        public void AddTo(ValidationResults target)
        {
            foreach (ValidationResults results in resultsBySource.Values)
            {
                target.AddAllResults(results);
            }
        }

        /// <summary>The texts of the results with that key; for a null or empty key, of the results with none.</summary>
        public static string JoinTexts(IEnumerable<ValidationResult> results, string key)
        {
            IEnumerable<string> texts = results
                .Where(result => string.IsNullOrEmpty(key) ? string.IsNullOrEmpty(result.Key) : result.Key == key)
                .Select(result => result.Message?.ToString());
            return string.Join(Environment.NewLine, texts);
        }
    }
}
