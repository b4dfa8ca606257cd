// Stand-in for the geolocation SDK's Android permission helper: no device permissions here.
namespace GCAndroidSupportPermission
{
    public class GCPermissionImp
    {
    }
}
