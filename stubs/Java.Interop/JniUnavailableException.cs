// Stand-in for Java.Interop: the error every JNI call gives, as there is no Java VM on this machine.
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
