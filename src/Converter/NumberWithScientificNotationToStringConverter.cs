/*
 * Formats numbers for WPF bindings as text in scientific notation, one way only.
 */
namespace Ident.AssayProfileEditor.Converter
{
  using System;
  using System.Globalization;
  using System.Windows.Data;

  public class NumberWithScientificNotationToStringConverter : IValueConverter
  {
    #region IValueConverter Members

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value == null)
      {
        return null;
      }

      // Value must be a boxed double; the text uses the current culture, not the culture argument,
      // so 1500 gives "1.500E3", with the decimal separator of that culture.
      return ((double)value).ToString("0.000E0", CultureInfo.CurrentCulture);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }

    #endregion
  }
}
