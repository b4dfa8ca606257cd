using System;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.ImageLoading;
using ALVITIA.Native.Repositories;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.Shared
{
    /// <summary>
    /// A player's picture beside a bet row, loaded from the player-data service
    /// ("api/players/v1/players/{id}/image" under the scout host). It shows only where the league
    /// (event group) has player images switched on and a player id is set; an avatar is drawn
    /// small and round.
    /// </summary>
    public class PlayerImage : ContentView
    {
        private const double AvatarSize = 32;

        public static readonly BindableProperty PlayerIdProperty =
            BindableProperty.Create(nameof(PlayerId), typeof(string), typeof(PlayerImage), null, propertyChanged: (b, o, n) => ((PlayerImage)b).Update());

        public static readonly BindableProperty EventGroupIdProperty =
            BindableProperty.Create(nameof(EventGroupId), typeof(string), typeof(PlayerImage), null, propertyChanged: (b, o, n) => ((PlayerImage)b).Update());

        public static readonly BindableProperty IsAvatarProperty =
            BindableProperty.Create(nameof(IsAvatar), typeof(bool), typeof(PlayerImage), false, propertyChanged: (b, o, n) => ((PlayerImage)b).Update());

        private readonly Image _image = new Image { Aspect = Aspect.AspectFill };

        public PlayerImage()
        {
            IsVisible = false;
            Content = _image;
        }

        public string PlayerId
        {
            get => (string)GetValue(PlayerIdProperty);
            set => SetValue(PlayerIdProperty, value);
        }

        public string EventGroupId
        {
            get => (string)GetValue(EventGroupIdProperty);
            set => SetValue(EventGroupIdProperty, value);
        }

        public bool IsAvatar
        {
            get => (bool)GetValue(IsAvatarProperty);
            set => SetValue(IsAvatarProperty, value);
        }

        private void Update()
        {
            var locator = NativeApp.Instance?.DependencyLocator;
            var enabled = !string.IsNullOrEmpty(PlayerId) && !string.IsNullOrEmpty(EventGroupId)
                && locator?.Get<ITeamLogosRepository>()?.IsPlayerLogosEnabled(EventGroupId) == true;
            IsVisible = enabled;
            if (!enabled)
            {
                _image.Source = null;
                return;
            }

            var scoutBase = locator.Get<IGamingNetworkEngine>()?.ScoutApi?.BaseUri;
            _image.Source = new UriImageSource2
            {
                Placeholder = IsAvatar ? "default_player_image" : "default_player_image_large",
                Uri = scoutBase == null ? null : new Uri(scoutBase, $"api/players/v1/players/{Uri.EscapeDataString(PlayerId)}/image"),
            };
            _image.WidthRequest = _image.HeightRequest = IsAvatar ? AvatarSize : -1;
            _image.Clip = IsAvatar ? new Xamarin.Forms.Shapes.EllipseGeometry(new Point(AvatarSize / 2, AvatarSize / 2), AvatarSize / 2, AvatarSize / 2) : null;
        }
    }
}
