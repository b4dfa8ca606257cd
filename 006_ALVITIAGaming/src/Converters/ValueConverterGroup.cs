namespace ALVITIA.Gaming.Converters
{
    /// <summary>
    /// The gaming XAML's name for the converter that chains the converters it holds.
    /// </summary>
    public class ValueConverterGroup : ALVITIA.Inf.Native.Converters.ValueConverterGroup
    {
    }
}
