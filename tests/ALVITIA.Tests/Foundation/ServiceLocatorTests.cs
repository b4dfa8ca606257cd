using System;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.Native.ServiceLocator.Exceptions;
using Xunit;

namespace ALVITIA.Tests.Foundation
{
    public class ServiceLocatorTests
    {
        public interface IGreeter { string Greet(); }
        public class Greeter : IGreeter { public string Greet() => "hi"; }

        [Fact]
        public void RegisteredSingletonResolvesToOneInstance()
        {
            var locator = new DependencyLocator();
            locator.RegisterSingle<IGreeter, Greeter>();
            var first = locator.Get<IGreeter>();
            Assert.Equal("hi", first.Greet());
            Assert.Same(first, locator.Get<IGreeter>());
        }

        [Fact]
        public void SecondRegistrationOfAServiceIsRefused()
        {
            var locator = new DependencyLocator();
            locator.RegisterSingle<IGreeter, Greeter>();
            Assert.Throws<MultipleTypeRegistrationException>(() => locator.RegisterSingle<IGreeter, Greeter>());
        }

        [Fact]
        public void UnregisteredServiceRaisesTypeResolutionException()
        {
            var locator = new DependencyLocator();
            Assert.Throws<TypeResolutionException>(() => locator.Get<IGreeter>());
        }
    }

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
