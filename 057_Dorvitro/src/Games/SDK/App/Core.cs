/*
 * Hosts a game on a CocosSharp layer. Init copies launch parameters and builds the scene, UI,
 * input, FX and sound managers. Run stores the auth token and display size and creates a
 * GameLayer, but work begins only when that layer joins a scene: after a 0.2 second delay, the
 * first run calls Startup, later runs call Resume, and then Update is scheduled every frame. Stop
 * unschedules Update and detaches. The static Instance, time and display values are shared, so
 * TrackGameEvent reaches the last instance that called Init.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using CocosSharp;

using Game = Dorvitro.Games.SDK;
using Scene = Dorvitro.Games.SDK.Scene;
using Asset = Dorvitro.Games.SDK.Asset;
using Sound = Dorvitro.Games.SDK.Sound;
using Player = Dorvitro.Games.SDK.Player;
using Input = Shared.SDK.Input;
using Dorvitro.Module.OBSAVO.Response;
using ContentImporter;

namespace Dorvitro.Games.SDK.App
{
    public abstract class Core
    {
        #region Closed Event
        public event System.Action<DisplayOrientation, DisplayOrientation> OnDisplayOrientationChanged;
        public event System.Action<object,object,object> OnGameEvent;
        #endregion

        #region Game Events
        private bool m_isGameInProgress;

        public event System.Action<bool> OnGameInProgressChanged;
        public event System.Action<Xamarin.Forms.HtmlWebViewSource> OnWebViewRequested;
        public event System.Action OnBalanceChanged;
        #endregion

        public abstract int GameVersion { get; }

        public Scene.SceneCamera Camera { get; protected set; }
        public Scene.SceneView Scene { get; private set; }
        public FX.FXManager FX { get; private set; }
        public Sound.SoundManager Sound { get; private set; }
        public UI.UIScene UI { get; private set; }
        public Input.InputManager Input { get; private set; }
        public IDictionary<string, string> GameParams { get; private set; } = new Dictionary<string, string>();
        public GameLayer Layer { get; private set; }

        protected Player.PlayerAccount m_Player = new Player.PlayerAccount();

        private bool m_Ready = false;

        public static Core Instance { get; private set; }

        public virtual bool IsInteractive => true;

        /// <summary>
        /// Forwards to OnGameEvent of the last initialized instance; before any Init has run, it
        /// does nothing.
        /// </summary>
        public static void TrackGameEvent(object section = null, object target = null, object value = null)
        {
            if (Instance != null)
            {
                Instance.OnGameEvent?.Invoke(section, target, value);
            }
        }

        /// <summary>
        /// Raises OnGameInProgressChanged only on a real change, so setting the same value twice
        /// fires once.
        /// </summary>
        public bool IsGameInProgress
        {
            get { return m_isGameInProgress; }
            set
            {
                if (value != m_isGameInProgress)
                {
                    m_isGameInProgress = value;
                    OnGameInProgressChanged?.Invoke(value);
                }
            }
        }

        private float m_shownBalance = 0f;
        /// <summary>
        /// Uses exact float comparison, so OnBalanceChanged fires for any difference, however
        /// small, and not when the same value is set again.
        /// </summary>
        public float ShownBalance
        {
            get { return m_shownBalance; }
            set
            {
                if (m_shownBalance != value)
                {
                    m_shownBalance = value;
                    OnBalanceChanged?.Invoke();
                }
            }
        }

        public virtual string DefaultFont => "Arial";

        public abstract string GetIdentifier();

        public virtual string LoadingBackgroundAssetId => null;
        public virtual float LoadingBackgroundScale => 1f;

        CCSprite m_LoadingBackground;

        public void LaunchWebView(Xamarin.Forms.HtmlWebViewSource htmlSource)
        {
            OnWebViewRequested?.Invoke(htmlSource);
        }

        public static float CurrentTime { get; private set; }
        public static float DeltaTime { get; private set; }
        public static bool IsLandscape => false;
        public static int DisplayWidth { get; private set; }
        public static int DisplayHeight { get; private set; }
        /// <summary>
        /// Scale from ContentImporter for the current display size, in the orientation given by
        /// IsLandscape.
        /// </summary>
        public static float ReferenceScale =>
            ContentImporter.UILayout.GetReferenceScale(DisplayWidth, DisplayHeight, IsLandscape);

        public DisplayOrientation CurrentDisplayOrientation { get; private set; }
        /// <summary>
        /// The base version returns Portrait because IsLandscape is false. Update polls this each
        /// frame, so an override that returns a new value raises OnDisplayOrientationChanged.
        /// </summary>
        protected virtual DisplayOrientation GetNextDisplayOrientation()
        {
            return IsLandscape ? DisplayOrientation.LandscapeLeft : DisplayOrientation.Portrait;
        }

        /// <summary>
        /// Incoming parameters overwrite existing keys of the same name, and "userKey" is removed
        /// afterwards so it is not kept in GameParams. Instance is assigned last, after all
        /// managers exist.
        /// </summary>
        public virtual void Init(IDictionary<string, string> gameParams)
        {
            foreach (var kvp in gameParams)
            {
                GameParams[kvp.Key] = kvp.Value;
            }

            GameParams.Remove("userKey");

            CurrentDisplayOrientation = GetNextDisplayOrientation();

            Scene = new Game.Scene.SceneView();
            UI = new Game.UI.UIScene();
            Input = new Input.InputManager();
            FX = new Game.FX.FXManager();
            Sound = new Game.Sound.SoundManager();

            Instance = this;
        }

        /// <summary>
        /// Init must come first, because the managers it creates are used once the layer joins a
        /// scene. Nothing starts here; startup waits for GameLayer.OnAddedToScene.
        /// </summary>
        public void Run(string authToken, int displayWidth, int displayHeight)
        {
            m_Player.AuthToken = authToken;

            DisplayWidth = displayWidth;
            DisplayHeight = displayHeight;

            Layer = new GameLayer();
            Layer.OnAddedToScene += OnAddedToScene;
        }

        /// <summary>
        /// Clearing Layer makes a still-pending RunInternal return early. DetachFromLayer runs
        /// before that, so it can still unsubscribe from the layer.
        /// </summary>
        public void Stop()
        {
            if (Layer != null)
            {
                Layer.Unschedule(Update);
                DetachFromLayer();
                Layer = null;
            }
        }

        protected virtual void Startup()
        {
            // The "ccy" parameter must be present; indexing a missing key throws
            // KeyNotFoundException before any manager starts.
            m_Player.Currency = GameParams["ccy"];

            Scene.Startup();
            UI.Startup();
            Input.Startup();

            FX.Startup();

            Sound.Startup();
        }

        protected virtual void Resume() { }

        protected virtual void Shutdown()
        {
            // Stops the managers roughly in reverse of their start order, beginning with sound.
            Sound.Shutdown();

            // Stop any triggered input or fx
            FX.Shutdown();
            Input.Shutdown();

            // Changing UI before changing 2D
            UI.Shutdown();

            // Then change scene
            Scene.Shutdown();
        }

        private void OnAddedToScene()
        {
            Layer.GameView.ContentManager.RootDirectory = "";

            // Short delay for schedule
            Layer.ScheduleOnce((t) => RunInternal(), 0.2f);

            m_LoadingBackground = null;
            if (LoadingBackgroundAssetId != null)
            {
                var backgroundAsset = Asset.AssetDatabase.GetAsset<CCTexture2D>(LoadingBackgroundAssetId);
                if (backgroundAsset != null)
                {
                    // The larger of the portrait and landscape reference scales lets the
                    // background cover either orientation. For example, 0.8 and 1.2 give 1.2,
                    // which is then multiplied by LoadingBackgroundScale.
                    float scaleY = ContentImporter.UILayout.GetReferenceScale(DisplayWidth, DisplayHeight, true);
                    float scaleX = ContentImporter.UILayout.GetReferenceScale(DisplayWidth, DisplayHeight, false);
                    float scale = Math.Max(scaleY, scaleX);

                    m_LoadingBackground = new CCSprite();
                    m_LoadingBackground.Texture = backgroundAsset;

                    m_LoadingBackground.AnchorPoint = new CocosSharp.CCPoint(0.5f, 0.5f);
                    m_LoadingBackground.Position = new CocosSharp.CCPoint(DisplayWidth / 2f, DisplayHeight / 2f);
                    m_LoadingBackground.Scale = LoadingBackgroundScale * scale;

                    Layer.AddChild(m_LoadingBackground);
                }
            }
        }

        /// <summary>
        /// Runs each time the layer joins a scene. The first run calls Startup and sets m_Ready;
        /// later runs only call Resume, so the managers are never started twice.
        /// </summary>
        private void RunInternal()
        {
            if (Layer == null)
            {
                return;
            }

            if (m_Ready)
            {
                Resume();
            }
            else
            {
                Startup();
                m_Ready = true;
            }

            if (m_LoadingBackground != null)
            {
                Layer.RemoveChild(m_LoadingBackground);
                m_LoadingBackground = null;
            }

            // Attaching and scheduling come last, so Update never runs before Startup.
            AttachToLayer();
            Layer.Schedule(Update);
        }

        protected virtual void AttachToLayer()
        {
            UI.AttachToLayer();
            Input.AttachToLayer();
        }

        protected virtual void DetachFromLayer()
        {
            if (Layer != null)
            {
                Layer.OnAddedToScene -= OnAddedToScene;
            }

            UI.DetachFromLayer();
            Input.DetachFromLayer();
        }

        /// <summary>
        /// CurrentTime is the sum of every delta passed to any Core's Update. The managers receive
        /// this running total, not the delta.
        /// </summary>
        public virtual void Update(float deltaTime)
        {
            DeltaTime = deltaTime;
            CurrentTime += deltaTime;

            if (CurrentDisplayOrientation != GetNextDisplayOrientation())
            {
                // The old orientation is captured before it is overwritten, so handlers receive
                // the previous value and then the current one.
                var displayOrientation = CurrentDisplayOrientation;
                CurrentDisplayOrientation = GetNextDisplayOrientation();
                OnDisplayOrientationChanged?.Invoke(displayOrientation, CurrentDisplayOrientation);
            }

            Input.Update(CurrentTime);
            UI.Update(CurrentTime);
            FX.Update(CurrentTime);
            Sound.Update(CurrentTime);
        }
    }

    /// <summary>
    /// Relays CocosSharp's AddedToScene as an event after the base class has run, so Core can start
    /// once the layer is in a scene.
    /// </summary>
    public class GameLayer : CCLayer
    {
        public event System.Action OnAddedToScene;

        protected override void AddedToScene()
        {
            base.AddedToScene();

            OnAddedToScene?.Invoke();
        }
    }
}
