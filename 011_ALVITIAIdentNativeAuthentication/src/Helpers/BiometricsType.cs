/*
 * Biometric kinds per platform; TouchId is 0, so the default value is TouchId, not Unknown.
 */
namespace ALVITIA.Ident.Native.Authentication.Helpers
{
    public enum BiometricsType
    {
        TouchId, FaceId, DroidTouch, DroidFace, Unknown
    }
}
