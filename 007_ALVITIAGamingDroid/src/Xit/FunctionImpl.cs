/*
 * Wraps a C# Action as a Kotlin one-argument function so that JVM code can call into .NET; Invoke
 * returns null whatever the action does.
 */
using System;
using Java.Lang;
using Kotlin.Jvm.Functions;

namespace ALVITIA.Gaming.Droid.Xit
{
    internal class FunctionImpl<T> : Java.Lang.Object, IFunction1 where T : Java.Lang.Object
    {
        private readonly Action<T> _onInvoked;

        public FunctionImpl(Action<T> onInvoked)
        {
            _onInvoked = onInvoked;
        }

        public Java.Lang.Object Invoke(Java.Lang.Object objParameter)
        {
            try
            {
                // If the argument is not a T, this cast throws InvalidCastException, and the catch
                // below only prints that exception's message.
                var parameter = (T) objParameter;
                _onInvoked?.Invoke(parameter);
            }
            catch (System.Exception exc)
            {
                System.Console.WriteLine(exc.Message);
            }

            return null;
        }
    }
}
