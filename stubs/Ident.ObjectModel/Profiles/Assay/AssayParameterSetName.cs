// Stand-in for the object model's assay parameter set name; a name is valid when it has at most 40 characters and no leading or trailing white space (an empty name is valid).
using System.ComponentModel;
using Ident.ObjectModel.Resources;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.Profiles.Assay
{
    public class AssayParameterSetName : INotifyPropertyChanged
    {
        private const int MaxLength = 40;

        private string name;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name
        {
            get { return name; }
            set
            {
                if (name != value)
                {
                    name = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Name"));
                }
            }
        }

        public ValidationResults Validate()
        {
            var results = new ValidationResults();
            if (string.IsNullOrEmpty(name))
            {
                return results;
            }
            if (name.Length > MaxLength)
            {
                results.AddResult(CreateResult(ErrorMessages.MessageKeys.Validation_AssayParameterSetName_Length));
            }
            if (name.Trim() != name)
            {
                results.AddResult(CreateResult(ErrorMessages.MessageKeys.Validation_ApsNameNotAllowLeadingTrailingWhiteSpase_msg));
            }
            return results;
        }

        private ValidationResult CreateResult(MessageKey key)
        {
            return new ValidationResult(new QiagenMessage(key), this, "Name", "AssayParameterSetName", null);
        }
    }
}
