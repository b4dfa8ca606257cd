using ALVITIA.Inf.Native.Utilities;
using Kotlin.Jvm.Functions;
using Java.Lang;

namespace ALVITIA.Gaming.Droid.Xit.Renderers.Actions
{
    /// <summary>
    /// Kotlin IFunction wrapper.
    /// Weak referenced.
    /// Calls a C# Action when invoked.
    /// </summary>
    public class KotlinAction : Object, IFunction0, IFunction1
    {
        /// <summary>
        /// Only one of these is set, depending on the constructor used; the other Invoke overload
        /// then does nothing.
        /// </summary>
        private readonly WeakAction _actionRef;
        private readonly WeakActionWithArg<Object> _actionWithArgRef;

        public KotlinAction(System.Action action)
        {
            if (action != null)
            {
                // Store Weak Reference as to not hold onto the view.
                _actionRef = new WeakAction(action);
            }
        }

        public KotlinAction(System.Action<Object> action)
        {
            if (action != null)
            {
                // Store Weak Reference as to not hold onto the view.
                _actionWithArgRef = new WeakActionWithArg<Object>(action);
            }
        }

        /// <summary>
        /// It always returns true, even when the target has been collected and nothing ran.
        /// </summary>
        public Object Invoke()
        {
            _actionRef?.TryInvoke();

            return true;
        }

        public Object Invoke(Object p0)
        {
            _actionWithArgRef?.TryInvoke(p0);

            return true;
        }
    }
}
