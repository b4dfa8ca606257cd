namespace ALVITIA.Gaming.Converters
{
    /// <summary>
    /// The gaming XAML's name for the converter that negates a number.
    /// </summary>
    public class NegativeDoubleConverter : ALVITIA.Native.Views.NegativeDoubleConverter
    {
    }
}
