// The JNI marshal delegates this part's bindings name but do not declare. The binding generator
// writes them into each assembly; each name encodes the signature: P a pointer (the env, then
// the class or this), L an object reference, Z bool, I int, J long, F float, D double, V void;
// the letter after the last underscore is the return type.
using System;

internal delegate void _JniMarshal_PPIIII_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3);
internal delegate bool _JniMarshal_PPLLL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
