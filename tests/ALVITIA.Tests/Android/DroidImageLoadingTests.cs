using System;
using System.Threading.Tasks;
using ALVITIA.Native.Android.Glide;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class DroidImageLoadingTests
    {
        [Fact]
        public void InvalidatingAnImageRaisesItsSignatureAndDropsItsCachedState()
        {
            var service = new GlideImageService(null);
            var uri = new Uri("https://img.example/logo.png");
            service.AddToMemoryCacheLog(uri);
            Assert.True(service.IsInMemoryCache(uri));
            Assert.Equal(-1, service.GetSignatureVersion(uri));

            service.InvalidateCache(uri);
            service.InvalidateCache(uri);

            Assert.Equal(2, service.GetSignatureVersion(uri));
            Assert.False(service.IsInMemoryCache(uri));
            service.AddToMemoryCacheLog(uri);
            service.ClearMemoryCache();
            Assert.False(service.IsInMemoryCache(uri));
        }

        [Fact]
        public async Task APausedLoadGoesOnOnlyWhileItsImageIsStillWanted()
        {
            StubPlatform.Init();
            var service = new GlideImageService(null);
            var source = (UriImageSource)ImageSource.FromUri(new Uri("https://img.example/a.png"));
            var image = new Image { Source = source };
            Assert.False(service.NeedsToWait(null));
            Assert.True(await service.WaitUntilReady(() => source.Uri, 5, source, image, () => false));

            service.PauseRequests();
            Assert.True(service.NeedsToWait(null));
            var wait = service.WaitUntilReady(() => source.Uri, null, source, image, () => false);
            image.Source = ImageSource.FromUri(new Uri("https://img.example/b.png"));

            Assert.False(await wait);
        }
    }
}
