internal delegate void _JniMarshal_PPILJ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1, long p2);
internal delegate int _JniMarshal_PPI_I (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0);
internal delegate void _JniMarshal_PPI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0);
internal delegate void _JniMarshal_PPLI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
/// <summary>
/// Six object parameters arrive as raw handles, and the handler must convert each one itself.
/// </summary>
internal delegate void _JniMarshal_PPLLLLLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4, global::System.IntPtr p5);
internal delegate global::System.IntPtr _JniMarshal_PPLLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3);
internal delegate void _JniMarshal_PPLLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
/// <summary>
/// An L return means the managed side hands a JNI handle back to Java.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
internal delegate global::System.IntPtr _JniMarshal_PPL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
internal delegate void _JniMarshal_PPL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
internal delegate bool _JniMarshal_PPL_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// The (Z, L) to V shape fits a Java method that takes a boolean and an object and returns void.
/// </summary>
internal delegate void _JniMarshal_PPZL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0, global::System.IntPtr p1);
internal delegate bool _JniMarshal_PPZ_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
/// <summary>
/// There are no parameters beyond the two pointers, and the result is returned as a Java int.
/// </summary>
internal delegate int _JniMarshal_PP_I (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate global::System.IntPtr _JniMarshal_PP_L (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate void _JniMarshal_PP_V (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (global::System.IntPtr jnienv, global::System.IntPtr klass);
