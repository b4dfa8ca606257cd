// Stand-in for Java.Interop: the error a JNI call gives where no stand-in brings the Java class
// (JavaClass), as there is no Java VM on this machine.
using System;

namespace Java.Interop
{
	public class JniUnavailableException : NotSupportedException
	{
		public JniUnavailableException (string what)
			: base ("No Java VM here: '" + what + "' needs JNI, which the Java.Interop/Mono.Android stand-in does not have.")
		{
		}
	}
}
