// Stand-in for kotlin.Unit, the value a Kotlin function returns when it returns nothing; the one
// instance is kept on the managed side.
namespace Kotlin
{
	public sealed partial class Unit : Java.Lang.Object
	{
		Unit () { }
		public static Unit Instance { get; } = new Unit ();
	}
}
