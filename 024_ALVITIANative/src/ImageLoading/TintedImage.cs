namespace ALVITIA.Native.ImageLoading
{
    /// <summary>
    /// The app's tinted image: the plugin's TintedImage, drawn in TintColor, under the image
    /// loading namespace the views name.
    /// </summary>
    public class TintedImage : Plugin.CrossPlatformTintedImage.Abstractions.TintedImage
    {
    }
}
