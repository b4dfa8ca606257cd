/*
 * Wraps an Action<T> so its target object is held only weakly. The constructor splits the delegate
 * into a weak target and its MethodInfo, and TryInvoke calls the method by reflection only while
 * that target still exists.
 */
using System;
using System.Reflection;

namespace ALVITIA.Inf.Native.Utilities
{
    public abstract class BaseWeakActionWithArg
    {
        public WeakReference<object> Target;
        public MethodInfo MethodInfo { get; set; }

        public bool IsAlive => Target.TryGetTarget(out var _);

        public bool TryInvoke(object args)
        {
            if (Target.TryGetTarget(out var target))
            {
                MethodInfo.Invoke(target, new[] { args });
                return true;
            }

            // False means the target has been collected and nothing ran.
            return false;
        }
    }

    public class WeakActionWithArg<T> : BaseWeakActionWithArg
    {
        public WeakActionWithArg(Action<T> action)
        {
            Target = new WeakReference<object>(action.Target);
            MethodInfo = action.GetMethodInfo();
        }
    }
}
