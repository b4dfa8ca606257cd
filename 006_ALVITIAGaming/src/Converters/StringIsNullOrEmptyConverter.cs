namespace ALVITIA.Gaming.Converters
{
    /// <summary>
    /// The gaming XAML's name for the converter that tells whether a text is empty.
    /// </summary>
    public class StringIsNullOrEmptyConverter : ALVITIA.Inf.Native.Converters.StringIsNullOrEmptyConverter
    {
    }
}
