/*
 * As a const, this value is compiled into every assembly that uses it.
 */
namespace ALVITIA.Native.MyBetsV2.Views.Common
{
    public static class Constants
    {
        public const int BRANDING_LOGO_ANIMATION_SPEED = 500;
    }
}
