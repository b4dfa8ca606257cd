/// <summary>
/// JNI callback shape: env, class, double, object handle, bool; returns a handle.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPDLZ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, double p0, global::System.IntPtr p1, bool p2);
