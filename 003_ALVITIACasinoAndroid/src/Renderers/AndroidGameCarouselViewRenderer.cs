/*
 * Renders the cross-platform NativeGameCarousel element as a native GameCarouselView. When an
 * element arrives, it reads the GameCarouselViewModel from the binding context and packs the
 * title, rank, section, game GUID strings and index into a GamesModel. It then installs the
 * resulting view as the native control once.
 */
using Android.Content;
using Android.Views;
using Com.Mirilor.Casino.Views;
using Com.Mirilor.Xit.Gaming.Casino.Model;
using ALVITIA.Casino.ViewModels.GameCarousel;
using ALVITIA.Casino.Xit.Views;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Casino.Xit.Views.NativeGameCarousel), typeof(ALVITIA.Casino.Android.Renderers.AndroidGameCarouselViewRenderer))]

namespace ALVITIA.Casino.Android.Renderers
{
    public class AndroidGameCarouselViewRenderer : Xamarin.Forms.Platform.Android.AppCompat.ViewRenderer<NativeGameCarousel, View>
    {
        private GameCarouselView _view;

        public AndroidGameCarouselViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NativeGameCarousel> e)
        {
            base.OnElementChanged(e);

            // Nothing is created when there is no new element, a control already exists, the
            // element is hidden, or the binding context is not a GameCarouselViewModel. A hidden
            // or unbound carousel gets no native view on this call.
            if (e.NewElement == null || Control != null || !e.NewElement.IsVisible || !(e.NewElement.BindingContext is GameCarouselViewModel))
            {
                return;
            }

            var context = e.NewElement.BindingContext as GameCarouselViewModel;

            // Games cross over only as GUID strings, so three games become three strings. The rank
            // is passed as its ToString text, the flag is fixed to false and the last argument is
            // null.
            var gamesModel = new GamesModel(
                context.Title,
                context.CasinoWidgetRank.ToString(),
                context.Section,
                context.Games.Select(game => game.Guid.ToString()).ToList(),
                new Java.Lang.Boolean(false),
                new Java.Lang.Integer(context.Index),
                null);

            _view = new GameCarouselView(Context, gamesModel);

            SetNativeControl(_view);
        }
    }
}
