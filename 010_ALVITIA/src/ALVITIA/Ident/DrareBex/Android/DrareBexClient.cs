/*
 * Turns the geolocation client's listener callbacks into .NET events. The constructor initializes
 * the base client, sets the user id and reason, then registers this object for geolocation,
 * stop-updating and device-config callbacks. Each callback raises its matching event, passing the
 * callback arguments in an event-args object. Subscribers should attach handlers before callbacks
 * can arrive, because each event is invoked without a null check.
 */
using System;
using CynoTroWrapper.Wrappers;
using CynoTroWrapper.Wrappers.Models;
using GCInterface.Form;
using Com.Drarebex.Client;

namespace ALVITIA.Ident.DrareBex.Android;

public class DrareBexClient : GCClientImp, IGCClientListener, IGCCLientStopUpdatingListener, IGCClientDeviceConfigListener, IGCClientGeolocationCancellationListener
{

    public EventHandler<GeolocationAvailableEventArgs> GeolocationAvailable;
    public EventHandler<GeolocationFailedEventArgs> GeolocationFailed;
    public EventHandler<DrareBexClientStopUpdatingEventArgs> StopUpdatingEvent;
    public EventHandler DeviceConfigEvent;
    public EventHandler<DrareBexClientGeolocationCancellationEventArgs> CancellationEvent;
    

    public DrareBexClient(string UserId,string GeoLocationReason)
    {
        this.InitDrareBexClient();
        this.SetUserId(UserId);
        this.SetGeolocationReason(GeoLocationReason);

        // Registering itself means the base client's callbacks land in the On methods below.
        this.SetEventListener(this);
        this.SetStopUpdatingListener(this);
        this.SetDeviceConfigEventListener(this);
        
    }

    public void OnGeolocationAvailable(string? data)
    {
        GeolocationAvailable.Invoke(this,new GeolocationAvailableEventArgs(data));
    }

    public void OnGeolocationFailed(int errorCode, string errorMessage, bool needRetry)
    {
        GeolocationFailed.Invoke(this, new GeolocationFailedEventArgs(errorCode,errorMessage,needRetry));
    }

    public void OnStopUpdating(int errorCode, string? message, bool needRetry)
    {
        StopUpdatingEvent.Invoke(this, new DrareBexClientStopUpdatingEventArgs(errorCode,message,needRetry));
    }

    /// <summary>
    /// Raises DeviceConfigEvent with null args, dropping both location flags, and always returns
    /// true to the caller.
    /// </summary>
    public bool OnLocationServicesDisabled(bool gpsLocation, bool wifiAndNetWorkLocation)
    {
        DeviceConfigEvent.Invoke(this, null);
        return true;
    }

    public void OnGeolocationCancellationFinished(bool isCancelled, string description)
    {
        CancellationEvent.Invoke(this, new DrareBexClientGeolocationCancellationEventArgs(isCancelled, description));
    }

    /// <summary>
    /// Hides the base overload and passes this object as the cancellation listener, so its result
    /// reaches OnGeolocationCancellationFinished and CancellationEvent.
    /// </summary>
    public new void CancelCurrentGeolocation(GCInterface.Form.GCCancelReason reason, string detailMessage)
    {
        base.CancelCurrentGeolocation(reason, detailMessage, this);
    }
}
