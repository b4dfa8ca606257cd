// Stand-in for Android.Runtime.ResourceIdManager: on a device it rewrites a library's Resource ids
// to the app's final values. There is no app package here, so the ids keep the values given.
namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues ()
		{
		}
	}
}
