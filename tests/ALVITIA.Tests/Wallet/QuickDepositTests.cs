using System;
using System.Reflection;

namespace ALVITIA.Tests.Wallet
{
    /// <summary>
    /// The quick deposit runs through the gaming app (HeaderTests); what stays here is the quiet
    /// proxy other parts' tests use for services outside the app.
    /// </summary>
    public class QuickDepositTests
    {
        /// <summary>Answers every call with the return type's default.</summary>
        public class Quiet : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? Activator.CreateInstance(targetMethod.ReturnType) : null;
        }
    }
}
