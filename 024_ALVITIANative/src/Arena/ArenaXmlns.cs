using Xamarin.Forms;

// XAML that names TapGrid under the arena prefix (Storybook's CarouselPage) finds it in the
// Accessibility namespace, where it stands; every other arena type is found in Arena as before.
[assembly: XmlnsDefinition("clr-namespace:ALVITIA.Native.Arena;assembly=ALVITIA.Native", "ALVITIA.Native.Arena")]
[assembly: XmlnsDefinition("clr-namespace:ALVITIA.Native.Arena;assembly=ALVITIA.Native", "ALVITIA.Native.Accessibility")]
