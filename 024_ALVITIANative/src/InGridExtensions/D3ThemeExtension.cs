using System;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.InGridExtensions
{
    /// <summary>
    /// {D3Theme White=KEY, Black=KEY, Brand1=KEY} in XAML: the application resource under the
    /// key of the theme that is on (the light theme takes White, the old theme Brand1 where given,
    /// any other Black), applied as a dynamic resource.
    /// </summary>
    public class D3ThemeExtension : IMarkupExtension
    {
        public string White { get; set; }

        public string Black { get; set; }

        public string Brand1 { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            var key = ArenaLightDarkSwitcher.CurrentTheme switch
            {
                ArenaLight _ => White,
                ArenaOld _ when Brand1 != null => Brand1,
                _ => Black,
            };
            return new DynamicResource(key ?? White ?? Black);
        }
    }
}
