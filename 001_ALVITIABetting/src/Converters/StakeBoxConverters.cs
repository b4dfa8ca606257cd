using ALVITIA.Native.Converters;
using Xamarin.Forms;

namespace ALVITIA.Betting.Converters
{
    /// <summary>
    /// The converters the bet slip's stake box (InputStakeView) takes from the app's resources, by
    /// the keys it names; an app merges this into its resources.
    /// </summary>
    public class StakeBoxConverters : ResourceDictionary
    {
        public StakeBoxConverters()
        {
            Add("StringToBoolConverter", new StringToBoolConverter());
            Add("ReverseStringToBoolConverter", new ReverseStringToBoolConverter());
            Add("ColorRefLookupConverter", new ColorRefLookupConverter());
            Add("EnumToBoolConverter", new EnumToBoolConverter());
            Add("ReverseNullToBoolConverter", new NotNullToBoolConverter());
        }
    }
}
