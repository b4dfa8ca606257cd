// Stand-in for java.io.Serializable (Mono.Android), which the bound classes implement.
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Serializable", DoNotGenerateAcw = true)]
	public interface ISerializable : IJavaObject
	{
	}
}
