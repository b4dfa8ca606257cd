using System;
using Kotlin.Jvm.Functions;
using Java.Lang;

namespace ALVITIA.Gaming.Droid.Xit.Renderers.Actions
{
    /// <summary>
    /// Utilities to help create types to pass to Kotlin
    /// </summary>
    public static class KotlinActionUtils
    {
        /// <summary>
        /// The action is held weakly, so its target must be kept alive elsewhere for the callback
        /// to run.
        /// </summary>
        public static IFunction0 Create(Action action)
        {
            return new KotlinAction(action);
        }

        /// <summary>
        /// The argument is passed through without being converted.
        /// </summary>
        public static IFunction1 Create(Action<Java.Lang.Object> action)
        {
            return new KotlinAction(action);
        }
    }
}
