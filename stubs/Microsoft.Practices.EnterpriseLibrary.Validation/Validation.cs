// Stand-in for Enterprise Library validation results; a result keeps its message object (not only the text).
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public class ValidationResult
    {
        public ValidationResult(object message, object target, string key, string tag, object validator)
        {
            Message = message;
            Target = target;
            Key = key;
            Tag = tag;
            Validator = validator;
        }

        public object Message { get; }

        public object Target { get; }

        public string Key { get; }

        public string Tag { get; }

        public object Validator { get; }
    }

    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> results = new List<ValidationResult>();

        public int Count => results.Count;

        public bool IsValid => results.Count == 0;

        public void AddResult(ValidationResult result)
        {
            results.Add(result);
        }

        public void AddAllResults(IEnumerable<ValidationResult> sourceResults)
        {
            results.AddRange(sourceResults);
        }

        public IEnumerator<ValidationResult> GetEnumerator()
        {
            return results.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
