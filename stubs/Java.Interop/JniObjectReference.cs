// Stand-in for Java.Interop.JniObjectReference / JniObjectReferenceType / JniObjectReferenceOptions.
using System;

namespace Java.Interop
{
	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	[Flags]
	public enum JniObjectReferenceOptions
	{
		None = 0,
		Copy = 1,
		DisposeSourceReference = 2,
		CopyAndDispose = Copy | DisposeSourceReference,
		CopyAndDoNotRegister = Copy | 4,
	}

	public struct JniObjectReference : IEquatable<JniObjectReference>
	{
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public bool Equals (JniObjectReference other) => Handle == other.Handle && Type == other.Type;
		public override bool Equals (object obj) => obj is JniObjectReference r && Equals (r);
		public override int GetHashCode () => Handle.GetHashCode ();
		public static bool operator == (JniObjectReference a, JniObjectReference b) => a.Equals (b);
		public static bool operator != (JniObjectReference a, JniObjectReference b) => !a.Equals (b);
		public override string ToString () => "JniObjectReference(Handle=0x" + Handle.ToString ("x") + ", Type=" + Type + ")";
	}
}
