// Stand-in for Java.Lang.Enum (Mono.Android): the base of bound Java/Kotlin enum classes.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object, IComparable, Java.IO.ISerializable
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		public int CompareTo (Object o) => throw new Java.Interop.JniUnavailableException ("java.lang.Enum.compareTo");
		public string Name () => throw new Java.Interop.JniUnavailableException ("java.lang.Enum.name");
		public int Ordinal () => throw new Java.Interop.JniUnavailableException ("java.lang.Enum.ordinal");
	}
}
