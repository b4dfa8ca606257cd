using System.Reflection;
using ALVITIA.Native.Colors;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Storybook.Styles
{
    /// <summary>
    /// The gaming colours the gallery's pages read by their theme names (BET_COMPONENT_LIST_BG and
    /// the other IColorTheme names), taken from the colour theme the gaming app falls back to when
    /// no brand theme or saved choice is set.
    /// </summary>
    public class GamingColors : ResourceDictionary
    {
        public GamingColors()
        {
            foreach (PropertyInfo property in typeof(IColorTheme).GetProperties())
            {
                if (property.GetValue(OldColorMode.Instance) is string hex && !string.IsNullOrEmpty(hex))
                {
                    Add(property.Name, Color.FromHex(hex));
                }
            }
        }
    }
}
