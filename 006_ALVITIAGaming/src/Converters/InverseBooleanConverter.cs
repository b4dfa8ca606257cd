namespace ALVITIA.Gaming.Converters
{
    /// <summary>
    /// The gaming XAML's name for the converter that inverts a boolean.
    /// </summary>
    public class InverseBooleanConverter : ALVITIA.Inf.Native.Converters.InverseBooleanConverter
    {
    }
}
