/*
 * Hosts NativeLobbyView as a native CasinoLobbyView on a black background. The renderer subscribes
 * to the recently-played-games message when constructed. When a visible element arrives, it
 * creates the native view with a recently played model. Each later message is forwarded to the
 * view's UpdateRecentlyPlayedGames, and Dispose unsubscribes and drops the view reference.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Com.Mirilor.Casino.Views;
using Com.Mirilor.Xit.Gaming.Casino.Model;
using ALVITIA.Casino.Xit.Views;
using ALVITIA.Native.Misc;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;
using View = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Casino.Xit.Views.NativeLobbyView), typeof(ALVITIA.Casino.Android.Renderers.AndroidLobbyViewRenderer))]

namespace ALVITIA.Casino.Android.Renderers
{
    public class AndroidLobbyViewRenderer : Xamarin.Forms.Platform.Android.AppCompat.ViewRenderer<NativeLobbyView, View>
    {
        private CasinoLobbyView _view;

        public AndroidLobbyViewRenderer(Context context) : base(context)
        {
            // Listen for Recently Played Game Updates
            MessagingCenter.Subscribe<object>(this, DKGamingMessagingCenterKeys.RecentlyPlayedGamesUpdated.ToString(),
                                              UpdateRecentlyPlayedGamesNative);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NativeLobbyView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null || Control != null || !e.NewElement.IsVisible)
            {
                return;
            }

            // The model starts with an empty game list, rank text "1", section "For You", the flag
            // true and index 0.
            var recentlyPlayedModel = new GamesModel("Recently Played", "1", "For You", new List<string>(), new Java.Lang.Boolean(true), new Java.Lang.Integer(0), null);

            _view = new CasinoLobbyView(Context, recentlyPlayedModel);
            _view.SetBackgroundColor(Color.Black);

            SetNativeControl(_view);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            if (_view == null)
            {
                return;
            }

            base.OnLayout(changed, l, t, r, b);

            // Exact measure specs force the native view to the renderer's full size. For example,
            // bounds 0, 0, 1080, 2000 measure and lay it out at 1080 by 2000.
            var width = r - l;
            var height = b - t;

            var widthMeasureSpec = MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);
            var heightMeasureSpec = MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly);

            _view.Measure(widthMeasureSpec, heightMeasureSpec);

            _view.Layout(0, 0, width, height);
        }

        private void UpdateRecentlyPlayedGamesNative(object obj)
        {
            // A message can arrive before a view is created or after Dispose has cleared it. The
            // null-conditional call ignores it in both cases.
            _view?.UpdateRecentlyPlayedGames();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The subscription made in the constructor is removed only here, and only when
                // disposing is true.
                MessagingCenter.Unsubscribe<object>(this, DKGamingMessagingCenterKeys.RecentlyPlayedGamesUpdated.ToString());
                _view = null;
            }

            base.Dispose(disposing);
        }
    }
}
