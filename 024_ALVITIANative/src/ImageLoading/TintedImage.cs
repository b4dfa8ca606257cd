namespace ALVITIA.Native.ImageLoading
{
    /// <summary>
    /// The app's tinted image: an image drawn in its TintColor, as the tinted image plugin draws
    /// it.
    /// </summary>
    public class TintedImage : Plugin.CrossPlatformTintedImage.Abstractions.TintedImage
    {
    }
}
