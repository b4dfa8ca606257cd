using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;
using ALVITIA.Casino.ViewModels.EventArgs;

namespace ALVITIA.Casino.Models.Games
{
    /// <summary>
    /// The lobby's game: built from the catalogue game, it carries the launch data once a playable
    /// game has been fetched (Uri and GameLaunchConfig) and raises the refresh events that its view
    /// models follow when live values change.
    /// </summary>
    public class Game
    {
        private readonly IDictionary<string, string> _metadata = new Dictionary<string, string>();
        private readonly bool _hasProviderGameAssets;

        public Game(string name)
        {
            Name = name;
            Attributes = new List<Attribute>();
        }

        public Game(Api.Clients.Wiseau.Contracts.Queries.Game game)
        {
            if (game == null)
                throw new ArgumentNullException(nameof(game));

            Guid = game.Guid;
            Name = game.Name;
            Type = game.GameType;
            Provider = game.Provider;
            ProviderGameId = game.ProviderGameId;
            ContentProvider = game.ContentProvider;
            CurrencyCode = game.CurrencyCode;
            Path = game.Path;
            IsActive = game.IsActive;
            MediaAssetsUrl = game.MediaAssetsUrl;
            ProviderJackpot = game.ProviderJackpot;
            LaunchBehavior = game.LaunchBehavior;
            Image = new Image(game.Images ?? new Dictionary<string, Uri>());
            State = game.State == null ? null : new GameState(game.State);
            Attributes = game.Attributes?.Select(a => new Attribute(a.Name, a.Value)).ToList() ?? new List<Attribute>();
            if (game.FreeCreditAccount != null)
                FreeCreditAccount = new FreeCreditAccount(game.FreeCreditAccount);
            if (game.UnrestrictedFreeCreditAccount != null)
                UnrestrictedFreeCreditAccount = new FreeCreditAccount(game.UnrestrictedFreeCreditAccount);
            if (game.RestrictedFreeCredits != null)
                RestrictedFreeCredits = new FreeCredits(game.RestrictedFreeCredits);
            if (game.UnrestrictedFreeCreditBalance != null)
                UnrestrictedFreeCredits = new FreeCredits(game.UnrestrictedFreeCreditBalance.Amount, DateTimeOffset.MaxValue);
            foreach (var item in game.Metadata ?? Enumerable.Empty<GameMetadata>())
                if (item?.Key != null)
                    _metadata[item.Key] = item.Value;
        }

        /// <summary>
        /// Builds the game from values the native lobby hands over; the arguments the Android callers
        /// pass as null are taken in the order of the properties they fill.
        /// </summary>
        public Game(Guid guid, string name, string type, string provider, string providerGameId, Image image,
            string contentProvider, string path, LaunchBehavior launchBehavior, IList<Attribute> attributes,
            bool isDemoable, bool isActive, bool hasProviderGameAssets, string currencyCode, GameState state,
            Uri mediaAssetsUrl, MiriLorJackpot miriLorJackpot, FreeCreditAccount freeCreditAccount,
            FreeCredits restrictedFreeCredits, FreeCreditAccount unrestrictedFreeCreditAccount,
            FreeCredits unrestrictedFreeCredits, ALVITIA.Identity.PlaySpans.Api.PlaySpan playSpan, Uri uri,
            GameLaunchConfig gameLaunchConfig, ProviderJackpot providerJackpot, string pusherChannel,
            IDictionary<string, string> metadata, string assetVersion, bool? isBusy)
        {
            Guid = guid;
            Name = name;
            Type = type;
            Provider = provider;
            ProviderGameId = providerGameId;
            Image = image;
            ContentProvider = contentProvider;
            Path = path;
            LaunchBehavior = launchBehavior;
            Attributes = attributes ?? new List<Attribute>();
            IsDemoable = isDemoable;
            IsActive = isActive;
            _hasProviderGameAssets = hasProviderGameAssets;
            CurrencyCode = currencyCode;
            State = state;
            MediaAssetsUrl = mediaAssetsUrl;
            MiriLorJackpot = miriLorJackpot;
            FreeCreditAccount = freeCreditAccount;
            RestrictedFreeCredits = restrictedFreeCredits;
            UnrestrictedFreeCreditAccount = unrestrictedFreeCreditAccount;
            UnrestrictedFreeCredits = unrestrictedFreeCredits;
            PlaySpan = playSpan;
            Uri = uri;
            GameLaunchConfig = gameLaunchConfig;
            ProviderJackpot = providerJackpot;
            PusherChannel = pusherChannel;
            foreach (var item in metadata ?? new Dictionary<string, string>())
                _metadata[item.Key] = item.Value;
            if (assetVersion != null)
                _metadata["AssetVersion"] = assetVersion;
            IsBusy = isBusy ?? false;
        }

        public Guid Guid { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Provider { get; set; }
        public string ProviderGameId { get; set; }
        public string ContentProvider { get; set; }
        public string CurrencyCode { get; set; }
        public string Path { get; set; }
        public bool IsActive { get; set; }
        public bool IsBusy { get; set; }
        public Image Image { get; set; }
        public GameState State { get; set; }
        public IList<Attribute> Attributes { get; set; }
        public Uri MediaAssetsUrl { get; set; }
        public ProviderJackpot ProviderJackpot { get; set; }
        public MiriLorJackpot MiriLorJackpot { get; set; }
        public ALVITIA.Identity.PlaySpans.Api.PlaySpan PlaySpan { get; set; }
        public FreeCreditAccount FreeCreditAccount { get; set; }
        public FreeCreditAccount UnrestrictedFreeCreditAccount { get; set; }
        public FreeCredits RestrictedFreeCredits { get; set; }
        public FreeCredits UnrestrictedFreeCredits { get; set; }

        /// <summary>Set once a playable game is fetched; a game with a Uri is launched for cash.</summary>
        public Uri Uri { get; set; }
        public GameLaunchConfig GameLaunchConfig { get; set; }
        /// <summary>The free-credit account's Pusher channel that a free-credit launch hands back.</summary>
        public string PusherChannel { get; set; }
        public LaunchBehavior LaunchBehavior { get; set; }
        public bool IsDemoable { get; set; }

        public bool HasFreeCredits => RestrictedFreeCredits != null && RestrictedFreeCredits.Amount > 0;

        public bool HasOnlyUnrestrictedFreeCredits => !HasFreeCredits && UnrestrictedFreeCredits != null && UnrestrictedFreeCredits.Amount > 0;

        /// <summary>Games whose catalogue entry names an asset version, or that the native lobby reports so, have packaged provider assets.</summary>
        public bool HasProviderGameAssets => _hasProviderGameAssets || !string.IsNullOrEmpty(GetMetadata("AssetVersion"));

        public bool? AllowsInlineMediaPlayback => GetBoolMetadata(nameof(AllowsInlineMediaPlayback));

        public bool? RequiresUserActionForMediaPlayback => GetBoolMetadata(nameof(RequiresUserActionForMediaPlayback));

        /// <summary>The bundled assets fit when their version is at least the catalogue's asset version.</summary>
        public bool IsLocalGameAssetVersionCompatible(string localAssetVersion) =>
            ODRVersion.Compare(localAssetVersion, GetMetadata("AssetVersion"), Provider) >= 0;

        public string GetMetadata(string key) => _metadata.TryGetValue(key, out var value) ? value : null;

        private bool? GetBoolMetadata(string key) => bool.TryParse(GetMetadata(key), out var value) ? value : (bool?)null;

        public event EventHandler<GameSelectedEventArgs> RefreshMiriLorJackpotGameModel;
        public event EventHandler<GameSelectedEventArgs> RefreshFreeCreditGameModel;
        public event EventHandler<GameSelectedEventArgs> RefreshProviderJackpotGameModel;
        public event EventHandler<GameSelectedEventArgs> RefreshLiveLobbyGameModel;
        public event EventHandler<GameSelectedEventArgs> RefreshLiveLobbyImagesGameModel;

        public void OnRefreshMiriLorJackpotGameModel() => RefreshMiriLorJackpotGameModel?.Invoke(this, new GameSelectedEventArgs(this));
        public void OnRefreshFreeCreditGameModel() => RefreshFreeCreditGameModel?.Invoke(this, new GameSelectedEventArgs(this));
        public void OnRefreshProviderJackpotGameModel() => RefreshProviderJackpotGameModel?.Invoke(this, new GameSelectedEventArgs(this));
        public void OnRefreshLiveLobbyGameModel() => RefreshLiveLobbyGameModel?.Invoke(this, new GameSelectedEventArgs(this));
        public void OnRefreshLiveLobbyImagesGameModel() => RefreshLiveLobbyImagesGameModel?.Invoke(this, new GameSelectedEventArgs(this));
    }
}
