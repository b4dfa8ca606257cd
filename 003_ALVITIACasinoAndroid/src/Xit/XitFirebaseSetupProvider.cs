/*
 * Sets up Firebase jackpot feeds for the native lobby and publishes the setup status on a Kotlin
 * state flow. InitializeFirebaseJackpots signs the module in with the given JWT and sets the
 * status to Succeeded or Failed depending on IsSignedIn. It then adds the coordinator's listeners
 * for the lobby path whatever the sign-in result. The coordinator step and each per-jackpot
 * listener method catch exceptions and report them to event tracking. Each report carries the
 * current flow id, so failures from one initialization can be grouped together.
 */
using System;
using System.Collections.Generic;
using Com.Mirilor.Xit.Gaming.Casino.Init;
using Com.Mirilor.Xit.Gaming.Casino.Model;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.Services;
using ALVITIA.Native.Interfaces;
using Xamarin.KotlinX.Coroutines.Flow;


namespace ALVITIA.Casino.Android.Xit;

public class XitFirebaseSetupProvider : Java.Lang.Object, IFirebaseSetupProvider
{
    private readonly IFirebaseJackpotModule _firebaseJackpotModule;
    private readonly IFirebaseJackpotCoordinatorV2 _firebaseJackpotCoordinatorV2;
    private readonly IGameDataStore _gameDataStore;
    private readonly IEventTrackingService _eventTrackingService;
    /// <summary>
    /// Collectors always see the latest setup status. The first value is NotStarted.
    /// </summary>
    private readonly IMutableStateFlow _firebaseSetupStatusFlow = StateFlowKt.MutableStateFlow(FirebaseSetupStatus.NotStarted);
    public IFlow FirebaseInitializationFlow => _firebaseSetupStatusFlow;
    
    /// <summary>
    /// This initial id tags listener failures that happen before the first initialization replaces
    /// it.
    /// </summary>
    private string _flowId = Guid.NewGuid().ToString();

    public XitFirebaseSetupProvider(IFirebaseJackpotModule firebaseJackpotModule, IFirebaseJackpotCoordinatorV2 firebaseJackpotCoordinatorV2,
        IGameDataStore gameDataStore, IEventTrackingService eventTrackingService)
    {
        _firebaseJackpotModule = firebaseJackpotModule;
        _firebaseJackpotCoordinatorV2 = firebaseJackpotCoordinatorV2;
        _gameDataStore = gameDataStore;
        _eventTrackingService = eventTrackingService;
    }

    public async void InitializeFirebaseJackpots(string fbJwt, string lobbyMatchedGamesFbPath)
    {
        // Generates a new flowId for each new initialization, so each jackpot initialization flow can be tracked separately.
        _flowId = Guid.NewGuid().ToString();

        // A state flow ignores a new value that equals the current one. Resetting to NotStarted
        // first means a second Succeeded after an earlier Succeeded still reaches collectors as a
        // change.
        _firebaseSetupStatusFlow.Value = FirebaseSetupStatus.NotStarted;

        await _firebaseJackpotModule.Initialize(fbJwt);

        if (!_firebaseJackpotModule.IsSignedIn)
        {
            _firebaseSetupStatusFlow.Value = FirebaseSetupStatus.Failed;
        }
        else
        {
            _firebaseSetupStatusFlow.Value = FirebaseSetupStatus.Succeeded;
        }

        // Listeners are added even when sign-in failed. Only failures here are caught, and they
        // are reported under the name AddListeners.
        try
        {
            await _firebaseJackpotCoordinatorV2.AddListeners(lobbyMatchedGamesFbPath);
        }
        catch (Exception e)
        {
            HandleExceptionTrackingForJackpotListenerEvents(e, nameof(_firebaseJackpotCoordinatorV2.AddListeners));
        }
    }

    /// <summary>
    /// The jackpot listeners that the native lobby asks for once the feed is signed in: each
    /// listens at the jackpot's Firebase path through the module and hands what it hears to the
    /// game data store, which passes it on to the lobby; a failure is tracked as above.
    /// </summary>
    public void ListenForJackpotStatusChangedEvent(string jackpotFbStatusPath, string jackpotId) =>
        Listen(nameof(ListenForJackpotStatusChangedEvent), () =>
            _firebaseJackpotModule.ListenForJackpotStatusChangedEvent(jackpotFbStatusPath, jackpotId, _gameDataStore.FirebaseJackpotStatusChangedEvent));

    public void ListenForJackpotWonEvent(string jackpotFbWonPath, string jackpotId) =>
        Listen(nameof(ListenForJackpotWonEvent), () =>
            _firebaseJackpotModule.ListenForJackpotWonEvent(jackpotFbWonPath, jackpotId, _gameDataStore.FirebaseJackpotWonEvent));

    public void ListenForPotAmountChangedEvent(string jackpotFbAmountChangedPath, string jackpotId, string potId) =>
        Listen(nameof(ListenForPotAmountChangedEvent), () =>
            _firebaseJackpotModule.ListenForPotAmountChangedEvent(jackpotFbAmountChangedPath, jackpotId, potId, _gameDataStore.FirebaseJackpotPotAmountChangedEvent));

    /// <summary>
    /// Runs one listener registration and turns any exception into a tracking event named after the
    /// caller. A failing registration therefore does not stop later ones.
    /// </summary>
    private void Listen(string methodName, Action addListener)
    {
        try
        {
            addListener();
        }
        catch (Exception e)
        {
            HandleExceptionTrackingForJackpotListenerEvents(e, methodName);
        }
    }

    /// <summary>
    /// The event records the exception message, stack trace, method name and the id of the most
    /// recent initialization.
    /// </summary>
    private void HandleExceptionTrackingForJackpotListenerEvents(Exception e, string methodName)
    {
        _eventTrackingService.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.JackpotListenerExceptionOccured,
            new Dictionary<string, object>
            {
                { "Exception", e.Message },
                { "StackTrace", e.StackTrace },
                { "Method", methodName },
                { "FirebaseJackpotFlowId", _flowId }
            });
    }
}
