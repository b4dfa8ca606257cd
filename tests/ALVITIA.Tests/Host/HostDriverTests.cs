using System.Windows.Input;
using ALVITIA.Casino.Views.Categories.ListViewCells;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Host
{
    public class HostDriverTests
    {
        // Carries the members the layout binds to (CasinoMobileWebCtaViewModel's, which is not in
        // the build yet).
        class CtaContext
        {
            public string Title { get; set; }
            public string Body { get; set; }
            public string ButtonTitle { get; set; }
            public ICommand TakeActionCommand { get; set; }
        }

        [Fact]
        public void TapOnAShownButtonRunsItsBoundCommand()
        {
            StubPlatform.Init();
            var taken = 0;
            var context = new CtaContext
            {
                Title = "WANT TO PLAY MORE GAMES?",
                Body = "Continue in your mobile browser",
                ButtonTitle = "Play Now",
                TakeActionCommand = new Command(() => taken++),
            };
            var app = StubPlatform.Invoke(() => new Application
            {
                MainPage = new ContentPage { Title = "Casino", Content = new CasinoMobileWebCtaLayout(), BindingContext = context }
            });
            var driver = new PageDriver(app);

            var page = driver.Start();
            Assert.Contains("== Casino ==", page);
            Assert.Contains("button \"Play Now\"", page);

            driver.Tap("play now");
            Assert.Equal(1, taken);
        }
    }
}
