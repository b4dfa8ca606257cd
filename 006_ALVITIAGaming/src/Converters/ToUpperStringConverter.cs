namespace ALVITIA.Gaming.Converters
{
    /// <summary>
    /// The gaming XAML's name for the converter that upper-cases a text.
    /// </summary>
    public class ToUpperStringConverter : ALVITIA.Native.Converters.ToUpperStringConverter
    {
    }
}
