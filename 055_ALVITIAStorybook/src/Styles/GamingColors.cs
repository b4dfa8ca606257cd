namespace ALVITIA.Storybook.Styles
{
    /// <summary>
    /// The gallery merges the gaming app's colour dictionary under its own styles namespace, so
    /// the stories of components from the gaming parts find the colours they name.
    /// </summary>
    public class GamingColors : ALVITIA.Gaming.Styles.GamingColors
    {
    }
}
