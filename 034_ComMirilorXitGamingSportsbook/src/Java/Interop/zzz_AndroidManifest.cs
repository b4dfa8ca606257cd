using Android.Runtime;

namespace Java.Interop {
}
