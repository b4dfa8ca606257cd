using System;
using System.Reflection;

namespace ALVITIA.Inf.Native.Utilities
{
    /// <summary>
    /// An action held without keeping its target alive, as WeakActionWithArg holds one with an
    /// argument: native views keep these callbacks longer than the page that made them.
    /// </summary>
    public class WeakAction
    {
        private readonly WeakReference<object> _target;
        private readonly MethodInfo _methodInfo;

        public WeakAction(Action action)
        {
            // Static methods have no target and never run, as for WeakActionWithArg.
            _target = new WeakReference<object>(action.Target);
            _methodInfo = action.GetMethodInfo();
        }

        /// <summary>
        /// Returns false without calling once the target is collected.
        /// </summary>
        public bool TryInvoke()
        {
            if (_target.TryGetTarget(out var target))
            {
                _methodInfo.Invoke(target, null);
                return true;
            }

            return false;
        }
    }
}
