/*
 * Subclasses GCPermissionImp without adding members, exposing it in this namespace.
 */
using GCAndroidSupportPermission;
namespace ALVITIA.Ident.DrareBex.Android;

public class GCSupportPermission : GCPermissionImp
{
}
