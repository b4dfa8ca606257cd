using System;
using System.Net;
using System.Reflection;
using System.Collections.Generic;

using Microsoft.Xna.Framework;

using Dorvitro.Games.SDK.UI;
using Dorvitro.Games.SDK.App;
using Dorvitro.Games.SDK.Scene;
using Dorvitro.Games.SDK.Asset;
using Dorvitro.Games.Blackjack.Phase;
using Dorvitro.Games.Blackjack.Network;
using Dorvitro.Games.Blackjack.Network.Action;

namespace Dorvitro.Games.Blackjack.Game
{
	/// <summary>
	/// Handles the in-game settings a user can change.
	/// </summary>
	public class BlackjackPlayerConfig
	{
		/// <summary>If TRUE, game animations will play normally.</summary>
		public bool optionsAnimations;

		/// <summary>If TRUE, audio will play.</summary>
		public bool optionsAudio;

		/// <summary>If TRUE, prompt user when they have a 21 again Ace.</summary>
		public bool optionsInsurance;

		/// <summary>If TRUE, reverse all two-handed UI elements for left-handed users.</summary>
		public bool optionsLeftHanded;

		/// <summary>If TRUE, user has enrolled in the Safety Net.</summary>
		public bool optionsSafetyNet;

		/// <summary>All table felts unlocked. Format: user [VALUE] | global [42] theme [VALUE] = available</summary>
		public string optionsFelt;

		public BlackjackPlayerConfig()
		{
			this.optionsAnimations = true;
			this.optionsAudio = true;
			this.optionsInsurance = true;
			this.optionsLeftHanded = false;
			this.optionsSafetyNet = true;
			this.optionsFelt = "";
		}

		/// <summary>If user has animations off, return a negative number which forces UIElement animations to complete.</summary>
		public float GetAnimationTimeOffset()
		{
			// A large negative offset pushes UI animation time past its end, so animations finish
			// on their first update instead of playing.
			if (this.optionsAnimations == false)
				return -999999f;

			return 0f;
		}
	}

	/// <summary>Holds info specific to a jurisdiction and its geo-location.</summary>
	public class JurisdictionInfo
	{
		public string Rules;
		public string PayTable;
		public bool AllowDoubleRebet;
	}

	/// <summary>Maps geo-location to jurisdiction information.</summary>
	public class JurisdictionConfig : Dictionary<string, JurisdictionInfo>
	{ }

	/// <summary>Represents a layout configuration for a hand placement within the 3D scene.</summary>
	public class HandLayout
	{
		public Matrix m_CardHook;
		public Matrix m_ChipHook;
		public Matrix m_LabelHook;
		public Matrix m_WagerHook;
		public Vector3 m_CardDesiredOffset;
		public float m_CardMaxSpread;

		public HandLayout()
		{ }

		public HandLayout(HandLayout original)
		{
			m_CardHook = original.m_CardHook;
			m_ChipHook = original.m_ChipHook;
			m_LabelHook = original.m_LabelHook;
			m_WagerHook = original.m_WagerHook;
			m_CardDesiredOffset = original.m_CardDesiredOffset;
			m_CardMaxSpread = original.m_CardMaxSpread;
		}

		/// <summary>
		/// Returns a new layout; t of 0 gives this layout's values and 1 gives target's, e.g. a
		/// spread of 2 to 4 at t 0.5 gives 3. Neither input is changed.
		/// </summary>
		public HandLayout Lerp(HandLayout target, float t)
		{
			return new HandLayout
			{
				m_CardHook = Matrix.Lerp(this.m_CardHook, target.m_CardHook, t),
				m_ChipHook = Matrix.Lerp(this.m_ChipHook, target.m_ChipHook, t),
				m_LabelHook = Matrix.Lerp(this.m_LabelHook, target.m_LabelHook, t),
				m_WagerHook = Matrix.Lerp(this.m_WagerHook, target.m_WagerHook, t),
				m_CardDesiredOffset = Vector3.Lerp(this.m_CardDesiredOffset, target.m_CardDesiredOffset, t),
				m_CardMaxSpread = MathHelper.Lerp(this.m_CardMaxSpread, target.m_CardMaxSpread, t),
			};
		}
	}

	/// <summary>Represents the hand layout placement and setup for both the selected and unselected hand configurations.</summary>
	public class HandSetup
	{
		public HandLayout m_SelectedLayout;
		public HandLayout m_UnselectedLayout;

		public HandSetup()
		{ }

		/// <summary>
		/// Deep-copies both layouts so later edits to the copy do not reach the original's
		/// HandLayout objects.
		/// </summary>
		public HandSetup(HandSetup original)
		{
			m_SelectedLayout = new HandLayout(original.m_SelectedLayout);
			m_UnselectedLayout = new HandLayout(original.m_UnselectedLayout);
		}

		public HandSetup Lerp(HandSetup target, float t)
		{
			// Both layouts must be set on this and target, or the Lerp call on a null layout
			// throws.
			return new HandSetup
			{
				m_SelectedLayout = (m_SelectedLayout).Lerp(target.m_SelectedLayout, t),
				m_UnselectedLayout = (m_UnselectedLayout).Lerp(target.m_UnselectedLayout, t),
			};
		}

		/// <summary>Retrieves the hand layout based off the selection state.</summary>
		/// <param name="selected">If TRUE, return the selected layout.</param>
		public HandLayout GetLayout(bool selected)
		{
			return (selected ? m_SelectedLayout : m_UnselectedLayout);
		}
	}

	/// <summary>The main component for our Slider Blackjack game.</summary>
	public class BlackjackGame : Core
	{
		#region Internal enums.

		public enum Phase
		{
			None = 0,
			Loading,
			InitialBet,
			Insurance,
			PlayRound,
			EndRound,
			BeginNextRound,
			InsufficentFunds,
			ServerError,
			ConnectionFailed,
			Options,
			SaftyNet,
			SpendingLimitExceeded,
			Surrender,
			ResumeGame,
		}

		#endregion

		#region Properties

		/// <summary>Returns the current version of the Blackjack game.</summary>
		public override int GameVersion
		{
			get { return 102; }
		}

		/// <summary>
		/// This function is simply a convenience function for getting the hand layout configuration.
		/// We will pass this call through the table class.
		/// </summary>
		public HandLayout GetHandLayout(BlackjackGameState gameState, string handId, string selectedHandId)
		{
			return m_Table.GetHandLayout(gameState, handId, selectedHandId);
		}

		/// <summary>Returns the instance of our game in an unboxed form.</summary>
		public static BlackjackGame Instance
		{
			get { return (Core.Instance as BlackjackGame); }
		}

		/// <summary>Convenience function to toggle game animations.</summary>
		public static void ToggleAnimations()
		{
			var playerConfig = BlackjackGame.Instance.PlayerConfig;
			playerConfig.optionsAnimations = !playerConfig.optionsAnimations;

			Core.TrackGameEvent("Settings", "Animation", playerConfig.optionsAnimations ? "On" : "Off");
		}

		/// <summary>
		/// The current phase of the game.
		/// </summary>
		public Phase CurrentPhase { get; private set; }
		/// <summary>
		/// The next phase that the game should enter.
		/// </summary>
		public Phase NextPhase { get; private set; }
		/// <summary>
		/// The phase that the game has just left.
		/// </summary>
		public Phase? PreviousPhase { get; private set; }

		/// <summary>
		/// Holds the unique ID of the hand, if any, that is available for user selection.
		/// </summary>
		public string CurrentPlayerHand { get; private set; }
		/// <summary>
		/// Holds a list of IDs for the options available to the user.
		/// </summary>
		public string[] AvailablePlayerOptions { get; private set; }
		/// <summary>
		/// Holds the game configuration.
		/// </summary>
		public BlackjackConfig GameConfig { get; private set; }
		/// <summary>
		/// Returns the unique identifier for the game.  Used for logging.
		/// </summary>
		public override string GetIdentifier()
		{
			return "Mirilor_Blackjack";
		}

		/// <summary>Returns whether or not the game is interactive.</summary>
		public override bool IsInteractive
		{
			// Input is accepted only while connected, while the table is not moving between
			// states, and while the orientation is valid.
			get { return (m_Host.State == NetworkState.Connected) && (!m_Table.IsTransitioning) && !m_InvalidOrientation; }
		}

		/// <summary>
		/// This function tells the game controller to transition to the specified Game_Phase_XX instance.
		/// </summary>
		/// <param name="newPhase">The Game_Phase_XX instance to transition to.</param>
		public void AdvanceGame(Phase newPhase)
		{
			// PreviousPhase takes the phase being left even when newPhase equals it;
			// EndCurrentPhase then resets CurrentPhase so the same phase can be restarted.
			PreviousPhase = CurrentPhase;
			NextPhase = newPhase;

			EndCurrentPhase();
			UpdateCurrentPhase();
		}
		/// <summary>
		/// Retrieves the rules HTML source for this game.
		/// </summary>
		public Xamarin.Forms.HtmlWebViewSource RulesPage { get; private set; }

		/// <summary>
		/// Retrieves the pay table HTML source for this game.
		/// </summary>
		public Xamarin.Forms.HtmlWebViewSource PayTablePage { get; private set; }

		/// <summary>Returns whether the initial show is a dealer hole card (TRUE) or a dealer upcard (FALSE).</summary>
		public static bool DealerHoleCardFirst
		{
			get { return false; }
		}

		public bool FullscreenMode { get; private set; }

		public string ForceString { get; private set; }

		/// <summary>
		/// Overrides the default font used in-game.
		/// </summary>
		public override string DefaultFont
		{
			get { return "leaguespartan-bold"; }
		}

		/// <summary>
		/// Overrides the asset used as the loading background.
		/// </summary>
		public override string LoadingBackgroundAssetId
		{
			get { return "SliderApp_Background"; }
		}

		/// <summary>
		/// Overrides the scale of the loading background.
		/// </summary>
		public override float LoadingBackgroundScale
		{
			get { return 1.096421701f; }
		}

		/// <summary>
		/// Contains the player's in-game settings.
		/// </summary>
		public BlackjackPlayerConfig PlayerConfig { get; private set; } = new BlackjackPlayerConfig();

		public Action OnPlayerConfigChanged = delegate { };

		#endregion

		#region Methods

		/// <summary>Returns the current phase object or null if not found.</summary>
		public IBlackjackGamePhase GetActivePhase()
		{
			IBlackjackGamePhase result;
			if (m_GamePhases.TryGetValue(CurrentPhase, out result))
				return result;

			return null;
		}

		/// <summary>Causes the current phase to end.</summary>
		public void EndCurrentPhase()
		{
			// A missing entry for CurrentPhase, such as Phase.None, yields null, so nothing is
			// ended and CurrentPhase is left as it was.
			m_GamePhases.TryGetValue(CurrentPhase, out IBlackjackGamePhase currentTransition);
			if (currentTransition != null)
			{
				currentTransition.EndPhase(false);
				// Resetting to None lets UpdateCurrentPhase see a change even when NextPhase
				// equals the phase that just ended, so the same phase can be begun again.
				CurrentPhase = Phase.None;
			}
		}

		/// <summary>Requests phase update based on game state.</summary>
		public void UpdateCurrentPhase()
		{
			// An unchanged phase is neither ended nor re-begun; only the Refresh below is skipped
			// as well, because of this early return.
			if (NextPhase == CurrentPhase)
				return;

			EndCurrentPhase();

			// After EndCurrentPhase, CurrentPhase is None if the old phase had an entry, so this
			// is true unless NextPhase is itself None and the old phase had no entry.
			if (NextPhase != CurrentPhase)
			{
				m_GamePhases.TryGetValue(NextPhase, out IBlackjackGamePhase currentTransition);

				// CurrentPhase is set before BeginPhase so the phase being begun already sees
				// itself as current through GetActivePhase.
				CurrentPhase = NextPhase;

				// Transition to new phase
				if (currentTransition != null)
					currentTransition.BeginPhase(false);
			}

			// Refresh runs after BeginPhase, so a newly begun phase is both begun and refreshed in
			// the same call.
			if (m_GamePhases.TryGetValue(CurrentPhase, out IBlackjackGamePhase phase))
				phase.Refresh();
		}

		/// <summary>
		/// Constructor to initialize game state.
		/// </summary>
		public BlackjackGame() : base()
		{
			GameConfig = new BlackjackConfig();

			m_Host = new BlackjackNetworkLayer();
			m_Host.OnStateChanged += OnNetworkStateChanged;
			m_Host.OnPlayerConfigReceived += OnPlayerConfigReceived;
			m_Host.OnGameDefinitonReceived += OnGameDefinitionReceived;
			m_Host.OnGameParametersReceived += OnGameParametersReceived;
			m_Host.OnGameStateReceived += OnGameStateReceived;
			m_Host.OnResponseFailed += OnResponseFailed;

			OnPlayerConfigChanged += RefreshCustomizations;
			OnDisplayOrientationChanged += DisplayOrientationChanged;

			// Create the application source for our game-specific values.
			AssetDatabase.Instance.AddAssetLibrary(new JSONAssetLibrary<JurisdictionConfig>("Config"));
		}

		public override void Init(IDictionary<string, string> gameParams)
		{
			base.Init(gameParams);

			AssetDatabase.Instance.AddSourceAssembly(Assembly.GetExecutingAssembly());
		}

		protected override void Startup()
		{
			base.Startup();

			// Load jurisdictional data.
			JurisdictionConfig configData = AssetDatabase.GetAsset<JurisdictionConfig>("Jurisdictions");
			if (GameParams.TryGetValue("geoCodeEmbeddedResourceId", out string geoCode))
				geoCode = geoCode.Substring(0, Math.Min(5, geoCode.Length));
			else
				geoCode = "Default";

			// The geo entry is removed from GameParams before they are passed to Connect, so the
			// server never receives it.
			GameParams.Remove("geoCodeEmbeddedResourceId");
			// An unknown geo code falls back to "Default", so the Jurisdictions asset must always
			// hold a "Default" entry or the lookup below throws.
			if (!configData.ContainsKey(geoCode))
				geoCode = "Default";

			JurisdictionInfo jurisdiction = configData[geoCode];

			this.RulesPage = AssetDatabase.GetAsset<Xamarin.Forms.HtmlWebViewSource>(jurisdiction.Rules);
			this.PayTablePage = AssetDatabase.GetAsset<Xamarin.Forms.HtmlWebViewSource>(jurisdiction.PayTable);

			if (GameParams.TryGetValue("fullscreen", out string fullscreen))
			{
				// Any value other than "true", in any letter case, leaves fullscreen off.
				FullscreenMode = fullscreen.ToLower() == "true";
				GameParams.Remove("fullscreen");
			}

			if (GameParams.TryGetValue("forcestring", out string forcestring))
			{
				ForceString = forcestring;
				GameParams.Remove("forcestring");
			}

			// hostURL is required; the indexer throws if it is absent. It is removed so only the
			// remaining parameters are sent to Connect.
			string hostURL = GameParams["hostURL"];
			GameParams.Remove("hostURL");

			m_Host.Connect(m_Player, hostURL, GameParams);

			// Fullscreen uses a taller 750x1334 view with a wider field of view; otherwise the
			// view is 750x824.
			float fov = FullscreenMode ? 57.7f : 35f;
			int width = 750;
			int height = FullscreenMode ? 1334 : 824;

			this.Camera = new SceneCamera(0.1f, 100f, fov, width, height);

			// The camera and FullscreenMode must be set first, since the scene layout asset chosen
			// depends on FullscreenMode.
			UI.SetLayout(getUILayout());
			Scene.SetLayout(getSceneLayout());
			Scene.SetOverlay(UI.FindElement("ui_ScreenOverlay") as UIImage);

			// The table is created before the phases, which all take it in their constructors.
			m_Table = new BlackjackTable(m_Player);

			// Initialize Game_Phase_XX objects.
			m_GamePhases[Phase.Loading] = new GamePhase_Loading(m_Table);
			m_GamePhases[Phase.InitialBet] = new GamePhase_InitialBet(m_Table);
			m_GamePhases[Phase.Insurance] = new GamePhase_Insurance(m_Table);
			m_GamePhases[Phase.PlayRound] = new GamePhase_PlayRound(m_Table);
			m_GamePhases[Phase.EndRound] = new GamePhase_EndRound(m_Table);
			m_GamePhases[Phase.ResumeGame] = new GamePhase_ResumeGame(m_Table);
			// Only the next-round phase depends on the jurisdiction, through whether a double
			// rebet is allowed.
			m_GamePhases[Phase.BeginNextRound] = new GamePhase_BeginNextRound(m_Table, jurisdiction.AllowDoubleRebet);
			m_GamePhases[Phase.InsufficentFunds] = new GamePhase_InsufficientFund(m_Table);
			m_GamePhases[Phase.ServerError] = new GamePhase_ServerError(m_Table);
			m_GamePhases[Phase.ConnectionFailed] = new GamePhase_ConnectionFailed(m_Table);
			m_GamePhases[Phase.Options] = new GamePhase_Options(m_Table);
			m_GamePhases[Phase.SaftyNet] = new GamePhase_SaftyNet(m_Table);
			m_GamePhases[Phase.SpendingLimitExceeded] = new GamePhase_SpendingLimitExceeded(m_Table);
			m_GamePhases[Phase.Surrender] = new GamePhase_Surrender(m_Table);

			// Subscribed before the Loading phase begins, so a sync finishing during loading still
			// updates balance and phase.
			m_Table.OnSyncCompleteEvent += OnTableSynchronizeComplete;

			// Our scene camera.  Since the layout can never be changed (for the game container), there's no reason to worry about positioning.
			var cameraTransform = Scene.GetTransform("SceneCamera");
			var cameraPosition = cameraTransform.Translation;

			// The camera's forward direction is read from the inverse of its scene transform; the
			// view then looks one unit along it.
			var inversedCamera = Matrix.Invert(cameraTransform);
			var lookForward = inversedCamera.Forward;
			var cameraTo = cameraPosition + lookForward;

			Camera.SetView(cameraPosition, cameraTo);

			var chipManager = new ChipManager();
			SetupChips(chipManager);

			// Loading is entered last, once the phases, camera and chips are ready.
			AdvanceGame(Phase.Loading);
		}

		protected override void Resume()
		{
			// Marks that the app resumed, so the next player config received reloads with
			// Phase.None instead of ResumeGame.
			m_HasResumed = true;

			// Dims the scene while reconnecting; the overlay is cleared again when game state
			// arrives or the game reloads.
			Core.Instance.Scene.SetSceneOverlayColor(new Color(0f, 0f, 0f, 0.6f));

			Reconnect();
		}

		private void SetupChips(ChipManager cm)
		{
			var identity = "chip_0";

			var val = 0.5f;
			// The number after "chip_0" is the stack base type; a chip value may be created with
			// several base types, and the 0.5 chip has only type 1.
			cm.CreateChipType($"{identity}{1 /* Stack Base Type 1 */ }", 1, val);
			val = 1f;
			cm.CreateChipType($"{identity}{1 /* Stack Base Type 1 */ }", 1, val);
			cm.CreateChipType($"{identity}{2 /* Stack Base Type 2 */ }", 2, val);
			cm.CreateChipType($"{identity}{3 /* Stack Base Type 3 */ }", 3, val);
			cm.CreateChipType($"{identity}{4 /* Stack Base Type 4 */ }", 4, val);
			val = 5f;
			cm.CreateChipType($"{identity}{1 /* Stack Base Type 1 */ }", 1, val);
			cm.CreateChipType($"{identity}{2 /* Stack Base Type 2 */ }", 2, val);
			cm.CreateChipType($"{identity}{3 /* Stack Base Type 3 */ }", 3, val);
			cm.CreateChipType($"{identity}{4 /* Stack Base Type 4 */ }", 4, val);
			val = 25f;
			cm.CreateChipType($"{identity}{1 /* Stack Base Type 1 */ }", 1, val);
			cm.CreateChipType($"{identity}{2 /* Stack Base Type 2 */ }", 2, val);
			cm.CreateChipType($"{identity}{3 /* Stack Base Type 3 */ }", 3, val);
			val = 100f;
			cm.CreateChipType($"{identity}{1 /* Stack Base Type 1 */ }", 1, val);
			cm.CreateChipType($"{identity}{2 /* Stack Base Type 2 */ }", 2, val);
			cm.CreateChipType($"{identity}{3 /* Stack Base Type 3 */ }", 3, val);
			cm.CreateChipType($"{identity}{4 /* Stack Base Type 4 */ }", 4, val);
			val = 500f;
			cm.CreateChipType($"{identity}{1 /* Stack Base Type 1 */ }", 1, val);
			val = 1000f;
			cm.CreateChipType($"{identity}{1 /* Stack Base Type 1 */ }", 1, val);
			cm.CreateChipType($"{identity}{2 /* Stack Base Type 2 */ }", 2, val);
			cm.CreateChipType($"{identity}{3 /* Stack Base Type 3 */ }", 3, val);
			cm.CreateChipType($"{identity}{4 /* Stack Base Type 4 */ }", 4, val);
			val = 5000f;
			cm.CreateChipType($"{identity}{1 /* Stack Base Type 1 */ }", 1, val);
			cm.CreateChipType($"{identity}{2 /* Stack Base Type 2 */ }", 2, val);
			cm.CreateChipType($"{identity}{3 /* Stack Base Type 3 */ }", 3, val);
			cm.CreateChipType($"{identity}{4 /* Stack Base Type 4 */ }", 4, val);
			cm.CreateChipType($"{identity}{5 /* Stack Base Type 5 */ }", 5, val);
		}

		protected override void Shutdown()
		{
			base.Shutdown();

			// Cleanup game phases.
			foreach (var kv in m_GamePhases)
				kv.Value.Cleanup();
		}

		/// <summary>
		/// This is our callback whenever the device changes from portrait to landscape mode.
		/// </summary>
		private void DisplayOrientationChanged(DisplayOrientation oldOrientation, DisplayOrientation newOrientation)
		{
			UI.UpdateLayout(getUILayout());
		}

		protected override void DetachFromLayer()
		{
			base.DetachFromLayer();

			AssetDatabase.Instance.Cleanup(Assembly.GetExecutingAssembly(), false);
		}

		/// <summary>
		/// This function updates all sub-systems belonging to the game.
		/// </summary>
		public override void Update(float deltaTime)
		{
			// Check for any incomming server responses.
			m_Host.ProcessResponses();

			base.Update(deltaTime);

			m_Table.Update();

			// Update the game phases.
			if (m_GamePhases.TryGetValue(CurrentPhase, out IBlackjackGamePhase phase))
				phase.UpdatePhase(Core.CurrentTime);

			// A request set by RequestAction is sent on the next Update, once, and then cleared,
			// so only the last request set in a frame is sent.
			if (m_CurrentNetworkRequest != null)
			{
				m_Host.RequestAction(m_CurrentNetworkRequest);

				m_CurrentNetworkRequest = null;
			}
		}

		/// <summary>
		/// Fires off to the C# layer when our game state changes.
		/// </summary>
		private void OnNetworkStateChanged(NetworkState state)
		{

		}

		/// <summary>
		/// Called from the front-end when the game should attempt to reconnect.
		/// </summary>
		public void Reconnect()
		{
			m_Host.Reconnect();
		}

		/// <summary>
		/// Resets game state, and initializes current state based on server data.
		/// </summary>
		public void ReloadGame(Phase restoreGamePhase = Phase.None)
		{
			RefreshCustomizations();

			// With a restore link, the server state is fetched and the phase is chosen when it
			// arrives; otherwise the table is reset and a new bet begins.
			if (m_Host.RestoreGameLink != null)
			{
				m_RestoringGame = true;
				m_RestoreGamePhase = restoreGamePhase;

				m_Host.FollowLink(m_Host.RestoreGameLink, null);
			}
			else
			{
				// With no active game there are no player options and no selectable hand.
				this.AvailablePlayerOptions = new string[0];
				this.CurrentPlayerHand = null;
				Scene.SetSceneOverlayColor(Color.Transparent);

				m_Table.Cleanup();

				AdvanceGame(Phase.InitialBet);
				UpdateGameBalance(true);
			}
		}

		/// <summary>
		/// Called to end the current game round.
		/// </summary>
		public bool EndRound(Action completionCallback = null)
		{
			// Stored even when no close link exists and false is returned, so the callback may
			// then run on a later game state instead.
			m_EndGameCallback = completionCallback;

			var closeGame = m_Host.GetLink("close-game");
			if (closeGame == null)
				return false;

			m_Host.FollowLink(closeGame, null);

			return true;
		}

		/// <summary>
		/// Called to save the current player game settings to the server.
		/// </summary>
		public void SavePlayerConfig(Action<bool> callback)
		{
			m_Host.UploadPlayerConfig(PlayerConfig, callback);
		}

		/// <summary>
		/// Called to request a game action from the server.
		/// </summary>
		public void RequestAction(BlackjackActionRequest request)
		{
			m_CurrentNetworkRequest = request;

			var immediateSync = true;
			// A deal the player likely cannot afford is not pre-synced, so the table does not show
			// a round the server may refuse.
			if (CurrentPhase == Phase.InitialBet && request is ActionRequest_Deal)
				immediateSync = !(request as ActionRequest_Deal).bLikelyInsufficientFunds;

			// Only end the current phase if we're not in the play round phase since the animation from the beginning
			// of the round needs to flow to this animation seamlessly.
			if (CurrentPhase != Phase.PlayRound)
				EndCurrentPhase();

			if (immediateSync)
				m_Table.PreSynchronize(request.action);
		}

		/// <summary>
		/// Called after a successful OBSAVO game request to do game specific tracking.
		/// </summary>
		public void TrackGameRequest(ActionRequest_GameAction request)
		{
			int wager = m_Table.GetCurrentWager(request.handPosition);
			switch (request.action)
			{
				case "hit":
				{
					Core.TrackGameEvent("Bet_Decision", "Hit", 0);
				}
				break;

				case "double":
				{
					Core.TrackGameEvent("Bet_Decision", "Double_Down", wager);
				}
				break;

				case "split":
				{
					Core.TrackGameEvent("Bet_Decision", "Split", wager);
				}
				break;

				case "stand":
				{
					Core.TrackGameEvent("Bet_Decision", "Stand", 0);
				}
				break;
			}
		}

		#endregion

		#region Server Response Functions

		private void OnPlayerConfigReceived(BlackjackPlayerConfig configState)
		{
			PlayerConfig = configState;

			// Unless the app resumed, the reload prefers the ResumeGame phase when a game is being
			// restored.
			ReloadGame(m_HasResumed ? Phase.None : Phase.ResumeGame);
		}

		private void OnGameDefinitionReceived(BlackjackGameDefinition gameDef)
		{
			GameConfig.Synchronize(gameDef);

			m_Table.InitTable(gameDef);
			m_Host.RequestPlayerConfig();

			// A force string, if given at start, is sent after the game definition arrives.
			if (!string.IsNullOrEmpty(ForceString))
				m_Host.RequestGameForce(ForceString);
		}

		/// <summary>
		/// This callback is called from the network layer whenever the OBSAVO response is successfully parsed.
		/// </summary>
		private void OnGameParametersReceived(Module.OBSAVO.Response.OBSAVOParameters gameParams)
		{
			GameConfig.m_BetLimit = gameParams.maxBet;
		}

		/// <summary>
		/// This callback is called from the network layer whenever the OBSAVO response is successfully parsed.
		/// </summary>
		private void OnGameStateReceived(BlackjackGameState gameState)
		{
			// A missing or inactive game has no options, and its current hand is cleared so no
			// hand can be selected.
			if ((gameState == null) || (gameState.Status != GameStatus.Active))
			{
				this.AvailablePlayerOptions = new string[0];
				if (gameState != null)
					gameState.currentHand = null;
			}
			else
				this.AvailablePlayerOptions = gameState.availableOptions;

			this.CurrentPlayerHand = gameState?.currentHand;

			Scene.SetSceneOverlayColor(Color.Transparent);

			NextPhase = GetPhaseFromGameState(gameState);

			// Only end the game if the next phase isn't the same phase that we're in or the user is not currently in the middle of a game play round.
			if ((NextPhase != CurrentPhase) && (CurrentPhase != Phase.PlayRound))
				EndCurrentPhase();

			// The restoring flag is passed before being cleared, so only the first state after a
			// restore is treated as a restore.
			m_Table.Synchronize(gameState, m_RestoringGame);

			m_RestoringGame = false;
			m_RestoreGamePhase = Phase.None;

			if (m_EndGameCallback != null)
			{
				// The callback is cleared before being run, so it runs only once even if it causes
				// another state to be received.
				var callback = m_EndGameCallback;
				m_EndGameCallback = null;

				callback();
			}

			if (m_GamePhases.TryGetValue(CurrentPhase, out IBlackjackGamePhase phase))
				phase.Refresh();
		}

		/// <summary>
		/// Called from the game table when the game has finished synchronization with the server.
		/// </summary>
		private void OnTableSynchronizeComplete()
		{
			UpdateGameBalance(true);
			UpdateCurrentPhase();
		}

		/// <summary>
		/// This function will force the game to update shown balance to the value held by the player.
		/// </summary>
		/// <param name="skipTransition">If TRUE, skip the balance transition animation.</param>
		/// <returns>Always FALSE.</returns>
		public bool UpdateGameBalance(bool skipTransition)
		{
			// The shown balance is always set directly; skipTransition has no effect here.
			ShownBalance = m_Player.Balance;

			return false;
		}

		/// <summary>
		/// This function should be called to create a false balance 'pop' and then show a balance of 'balanceLie'.
		/// </summary>
		public void ForceDisplayToBalance(float balanceLie)
		{

		}

		/// <summary>
		/// Returns the game phase the game should be in depending on the game state.
		/// </summary>
		public BlackjackGame.Phase GetPhaseFromGameState(BlackjackGameState gameState)
		{
			if (gameState == null)
				return Phase.InitialBet;

			if (gameState.Status == GameStatus.Closed)
			{
				// A closed game goes to the next round only when the table allows a rebet and
				// deal.
				if (m_Table.CanRebetAndDeal())
					return Phase.BeginNextRound;
				else
					return Phase.InitialBet;
			}
			else if (m_RestoringGame && (m_RestoreGamePhase != Phase.None))
				return m_RestoreGamePhase;
			else if (gameState.Status == GameStatus.Active)
			{
				if (gameState.IsActionAvailable("ace-up-choice"))
					return Phase.Insurance;
				else
					return Phase.PlayRound;
			}
			else if (gameState.Status == GameStatus.Finalized)
				return Phase.EndRound;

			// Any other status leaves the game with no phase.
			return Phase.None;
		}

		/// <summary>
		/// This function is called whenever our network check has failed in some way.
		/// </summary>
		private void OnResponseFailed(HttpStatusCode status)
		{
			UpdateGameBalance(true);

			// 450 and 451 are server-specific codes for insufficient funds and spending limit; a
			// conflict reloads and resumes the game from server state; no status means no server.
			if (status == 0)
				AdvanceGame(Phase.ConnectionFailed);
			else if (status == (HttpStatusCode)450)
				AdvanceGame(Phase.InsufficentFunds);
			else if (status == (HttpStatusCode)451)
				AdvanceGame(Phase.SpendingLimitExceeded);
			else if (status == HttpStatusCode.Conflict)
				ReloadGame(Phase.ResumeGame);
			else
				AdvanceGame(Phase.ServerError);
		}

		#endregion

		#region Layout Methods

		/// <summary>
		/// Returns the appropriate UI layout which corresponds to the device's aspect ratio.
		/// </summary>
		private List<ContentImporter.UIImageLayout> getUILayout()
		{
			int displayWidth = Core.DisplayWidth;
			int displayHeight = Core.DisplayHeight;
			bool landscape = Core.IsLandscape;
			var refScale = Core.ReferenceScale;
			bool isLeftHanded = PlayerConfig.optionsLeftHanded;
			// The portrait layout asset is always the source; each entry is adapted to the display
			// size, orientation and handedness.
			var uiLayout = AssetDatabase.GetAsset<List<ContentImporter.UIImageLayout>>("SliderLayoutPortrait_pf");
			var retVal = new List<ContentImporter.UIImageLayout>();

			foreach (var layout in uiLayout)
				retVal.Add(new ContentImporter.UIImageLayout(layout, displayWidth, displayHeight, refScale, landscape, isLeftHanded));

			return retVal;
		}

		/// <summary>
		/// Initializes the 3D scene to the appropriate settings.
		/// </summary>
		private List<ContentImporter.SceneObjectLayout> getSceneLayout()
		{
			return AssetDatabase.GetAsset<List<ContentImporter.SceneObjectLayout>>(this.FullscreenMode ? "SliderBlackjack3DSceneFullscreen" : "SliderBlackjack3DScene");
		}

		/// <summary>
		/// Whenever the player's game customizations changed, we should be able to call this function to have them updated.
		/// </summary>
		private void RefreshCustomizations()
		{
			Sound.AudioEnabled = PlayerConfig.optionsAudio;
			FX.AnimationEnabled = PlayerConfig.optionsAnimations;

			// The layout is rebuilt so a handedness change takes effect without a restart.
			UI.UpdateHandedness(getUILayout());

			if (m_GamePhases.TryGetValue(CurrentPhase, out IBlackjackGamePhase phase))
				phase.Refresh();
		}

		#endregion

		#region Members

		private Dictionary<Phase, IBlackjackGamePhase> m_GamePhases = new Dictionary<Phase, IBlackjackGamePhase>();

		private BlackjackTable m_Table;

		protected BlackjackNetworkLayer m_Host;

		private BlackjackActionRequest m_CurrentNetworkRequest;

		private bool m_HasResumed = false;

		private bool m_RestoringGame = false;

		private Phase m_RestoreGamePhase = Phase.None;

		private Action m_EndGameCallback = null;

		public string m_PlayRequestAction;

		private bool m_InvalidOrientation;

		#endregion
	}
}
