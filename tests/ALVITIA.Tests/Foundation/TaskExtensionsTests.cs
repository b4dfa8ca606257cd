using System;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ServiceLocator;
using Xunit;

namespace ALVITIA.Tests.Foundation
{
    public class TaskExtensionsTests
    {
        [Fact]
        public void FaultedTaskReachesTheDefaultHandler()
        {
            var original = DKTaskConfig.DKDefaultExceptionHandler;
            var seen = new ManualResetEventSlim();
            AggregateException caught = null;
            DKTaskConfig.DKDefaultExceptionHandler = ex => { caught = ex; seen.Set(); };
            try
            {
                Task.Run(() => throw new InvalidOperationException("boom")).DKHandleExceptionDefault();
                Assert.True(seen.Wait(TimeSpan.FromSeconds(5)));
                Assert.IsType<InvalidOperationException>(caught.InnerException);
            }
            finally
            {
                DKTaskConfig.DKDefaultExceptionHandler = original;
            }
        }
    }
}
