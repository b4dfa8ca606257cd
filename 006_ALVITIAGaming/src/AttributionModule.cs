/*
 * Polls an attribution API for pending events while a user is logged in, and forwards each named
 * event to a Singular service and an analytics client. Login starts one background polling loop,
 * logout cancels it, and the constructor starts it at once if the user is already logged in. Each
 * API response can change the poll interval and the cutoff, counted from the stored first-launch
 * time, after which Singular recording stops. Before analytics logging, event and parameter names
 * are reshaped, values are truncated, and at most 25 parameters are kept, with the prioritized
 * keys first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.AttributionApi;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using FendeFen.EventTracker.DependencyServices;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using Xamarin.Essentials;

namespace ALVITIA.Gaming
{
  public class AttributionModule
  {
    /// <summary>
    /// Limit on the characters after the first one, so a single-word name ends up at most 40
    /// characters long.
    /// </summary>
    private const int NAME_LENGTH_CAP = 39;
    private const int PARAM_DATA_LENGTH_CAP = 100;

    private readonly ISingularService _singularService;
    private readonly IAnalyticsClient _analyticsClient;
    private readonly IAttributionApiClient _attributionApiClient;
    private readonly IAuthenticationModule _authenticationModule;
    private readonly IAppStorage _appStorage;
    /// <summary>
    /// These keys are copied first and in this order, so they are never dropped by the 25-parameter
    /// limit in AttemptEventLog.
    /// </summary>
    private readonly string[] _prioritizedParams = new string[]
    {
      "SiteExperience",
      "currency",
      "amount",
      "ActionCount",
      "EventTime",
      "VisitorId",
      "MarketingTransactionId",
      "AdvertisingId",
      "DeviceId",
      "SessionPlatformId",
      "SessionAppId",
      "SessionVisitorId",
      "DataSharingAllowed",
      "ExternalCampaignId",
      "DepositAmount",
      "DepositCount",
      "Product",
      "ProductDepositCount",

      // singular specific ones
      "dk_etsdk_type",
      "dk_etsdk_event",
      "dk_etsdk_userKey"
    };

    private CancellationTokenSource _cancellationTokenSource;
    private Task _attributionEventPollingTask;
    /// <summary>
    /// Written by the polling loop and read in HandlePendingEvents to decide whether Singular still
    /// records events.
    /// </summary>
    private DateTime _stopPollingTimeStamp;
    /// <summary>
    /// Makes the completion check and the loop start one step, so that login events arriving
    /// together start only one loop.
    /// </summary>
    private readonly object _pollingTaskLock = new object();

    private const int DefaultPollIntervalSeconds = 60;
    private const int DefaultStopPollingAfterHoursSinceFirstLaunch = 48;

    private const string EventNameKey = "dk_etsdk_event";

    public AttributionModule(ISingularService singularService, IAnalyticsClient analyticsClient, IAttributionApiClient attributionApiClient, IAuthenticationModule authenticationModule, IAppStorage appStorage)
    {
      this._singularService = singularService;
      this._analyticsClient = analyticsClient;
      this._attributionApiClient = attributionApiClient;
      this._authenticationModule = authenticationModule;
      this._appStorage = appStorage;
      this._cancellationTokenSource = new CancellationTokenSource();
      this._attributionEventPollingTask = Task.CompletedTask;
      this._authenticationModule.LoggedIn += (s,e) => this.StartAttributionEventPolling();
      this._authenticationModule.LoggedOut += (s,e) => this.StopAttributionEventPolling();
      if (this._authenticationModule.IsLoggedIn)
      {
        this.StartAttributionEventPolling();
      }
    }

    private void StartAttributionEventPolling()
    {
      lock (this._pollingTaskLock)
      {
        // A new loop starts only when the previous one has finished, so logging in again while
        // polling keeps the running loop and its token.
        if (this._attributionEventPollingTask.IsCompleted)
        {
          this._cancellationTokenSource = new CancellationTokenSource();
          this._attributionEventPollingTask = this.ProcessPendingAttributionEvents(this._cancellationTokenSource.Token);
        }
      }
    }

    private void StopAttributionEventPolling()
    {
      if (!this._cancellationTokenSource.IsCancellationRequested)
      {
        this._cancellationTokenSource.Cancel();
      }
    }

    private async Task ProcessPendingAttributionEvents(CancellationToken cancellationToken)
    {
      try
      {
        // The MinValue fallback puts the cutoff 48 hours after year 1, which has already passed,
        // so Singular recording stays off.
        var firstLaunch = this.GetFirstLaunchDate();
        var pollInterval = TimeSpan.FromSeconds(DefaultPollIntervalSeconds);
        // Default cutoff until the first response arrives; for example, a first launch at 10:00 on
        // day 1 gives a cutoff of 10:00 on day 3.
        this._stopPollingTimeStamp = firstLaunch.AddHours(DefaultStopPollingAfterHoursSinceFirstLaunch);
        while (!cancellationToken.IsCancellationRequested)
        {
          var response = await this._attributionApiClient.GetPendingEvents();
          if (response?.Events != null)
          {
            this.HandlePendingEvents(response.Events);
          }
          if (response != null)
          {
            // Server values replace the defaults and carry over to later iterations; a null
            // response keeps the previous interval and cutoff.
            pollInterval = TimeSpan.FromSeconds(response.SecondsToRePoll);
            this._stopPollingTimeStamp = firstLaunch.AddHours(response.StopPollingAfterHours);
          }
          // A cancel during the wait throws TaskCanceledException, which is caught below as a
          // normal exit.
          await Task.Delay(pollInterval, cancellationToken);
        }
      }
      catch (TaskCanceledException)
      {
        /* No-op */
      }
      catch (Exception e)
      {
        // Any other failure ends the loop; polling resumes only on the next LoggedIn event.
        App.DependencyLocator.Get<IAnalyticsClient>().LogEmptyCatchException(e);
      }
    }

    private DateTime GetFirstLaunchDate()
    {
      try
      {
        return this._appStorage.GetSetting<DateTime>(AppStorageSettingKey.FirstLaunchDateTime);
      }
      catch (Exception)
      {
        return DateTime.MinValue;
      }
    }

    private void HandlePendingEvents(List<PendingEvent> pendingEvents)
    {
      foreach (var pendingEvent in pendingEvents)
      {
        // Events without a name entry are skipped completely.
        if (pendingEvent.EventData.TryGetValue(AttributionModule.EventNameKey, out var eventName))
        {
          if ((DeviceInfo.Platform == DevicePlatform.iOS) &&
              (DeviceInfo.Version >= new Version(14, 0)) &&
              (this._stopPollingTimeStamp > DateTime.UtcNow))
          {
            // Singular receives the raw name and the full data; this must run before
            // AttemptEventLog, which removes keys from the same dictionary.
            this._singularService.RecordEvent(eventName.ToString(), pendingEvent.EventData);
          }
          
          var refinedName = this.RefineDataStrings(eventName.ToString());
          
          try
          {
            this.AttemptEventLog(refinedName, pendingEvent.EventData);
          }
          catch (Exception e)
          {
            // If parameter building fails, the error is tracked and the event is still logged with
            // no parameters.
            App.DependencyLocator.Get<XamarinTracker>().TrackEvent("FirebaseLoggingError", new Dictionary<string, object>
            {
              {"Error message", e.Message},
              {"EventName", eventName.ToString()}
            }, false);
            this._analyticsClient.LogEvent(refinedName, new Dictionary<object, object>());
          }
        }
      }
    }

    private void AttemptEventLog(string eventName, Dictionary<string, object> rawData)
    {
      var filteredAndRefinedData = new Dictionary<object, object>();
      foreach (var param in this._prioritizedParams)
      {
        if (rawData.TryGetValue(param, out var data))
        {
          filteredAndRefinedData.Add(this.RefineDataStrings(param), this.FormatFirebaseParam(data));
          // Removing the key keeps the next loop from adding it again; this changes the caller's
          // EventData in place.
          rawData.Remove(param);
        }
      }

      //remove untrackable columns
      rawData.Remove("ContentId");

      var remainingKvpArray = rawData.ToArray();

      // Stops once 25 entries exist; the remaining keys come in dictionary enumeration order.
      for (var i = 0;
        filteredAndRefinedData.Count < 25 && i < remainingKvpArray.Length;
        i++)
      {
        if (rawData.TryGetValue(remainingKvpArray[i].Key, out var data))
        {
          // Add throws if two raw keys refine to the same name; HandlePendingEvents catches this.
          filteredAndRefinedData.Add(this.RefineDataStrings(remainingKvpArray[i].Key), this.FormatFirebaseParam(data));
        }
      }

      this._analyticsClient.LogEvent(eventName, filteredAndRefinedData);
    }

    /// <summary>
    /// Firebase restricts some general stuff like making sure no names have spaces nor past a certain length.
    /// </summary>
    private string RefineDataStrings(string data)
    {
      // Firebase requires no data to start with a number and limits names to 40 characters
      var splitNames = data.Split(' ');
      // Multi-word names get Dk before any word that does not start with a letter, then each word
      // is capitalized and lowercased and all are joined. For example, "first deposit 2" becomes
      // "FirstDepositDk2". An empty word (two spaces in a row) or empty input throws on First().
      if (splitNames.Length > 1)
      {
        for (int i = 0; i < splitNames.Length; i++)
        {
          var splitString = splitNames[i];
          if (!char.IsLetter(splitString.First()))
          {
            splitString = $"Dk{splitString}";
          }
          splitNames[i] = $"{char.ToUpper(splitString.First())}{splitString.Substring(1, Math.Min(NAME_LENGTH_CAP, splitString.Length - 1)).ToLower()}";
        }
        return string.Join("", splitNames);
      }
      else
      {
        // A single word only gets its first character uppercased; there is no Dk prefix, and the
        // rest keeps its case. For example, "purchase" becomes "Purchase".
        return $"{char.ToUpper(data.First())}{data.Substring(1, Math.Min(NAME_LENGTH_CAP, data.Length - 1))}";
      }
    }

    private object FormatFirebaseParam(object param)
    {
      // Firebase only accepts int, long, float, double or strings up to 100 characters
      if ((param is int) ||
          (param is long) ||
          (param is float) ||
          (param is double))
      {
        // Numeric values pass through unchanged; anything else goes through ToString and is cut to
        // 100 characters.
        return param;
      }
      var paramString = param.ToString();
      return paramString.Substring(0, Math.Min(PARAM_DATA_LENGTH_CAP, paramString.Length));
    }
  }
}
