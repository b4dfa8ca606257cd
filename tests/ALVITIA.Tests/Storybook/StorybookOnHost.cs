using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;

namespace ALVITIA.Tests.Storybook
{
    /// <summary>
    /// The storybook app as the host starts it (`-- storybook`: the brand config, window service and touch feedback
    /// the platform hands in first), stopped as a closed app stops when its test ends.
    /// </summary>
    public sealed class StorybookOnHost : IDisposable
    {
        public Application App { get; }
        public PageDriver Driver { get; }

        public StorybookOnHost()
        {
            StubPlatform.Init();
            App = StubPlatform.Invoke(() => ALVITIA.Host.Program.Create("storybook"));
            Driver = new PageDriver(App);
        }

        public void Dispose()
        {
            StubPlatform.Invoke(() => App.SendSleep());
            StubPlatform.Invoke(() => PageDriver.HidePages(App.MainPage));
        }
    }
}
