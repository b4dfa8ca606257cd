/*
 * A disposable client that starts, subscribes to and unsubscribes from channels by name, and
 * passes incoming messages to a settable callback.
 */
using System;
using System.Threading.Tasks;

namespace ALVITIA.Inf.Native.Interfaces
{
    public interface IPusherClient : IDisposable
    {
        Action<PusherMessage> MessageReceived { get; set; }
        void Start();
        Task Subscribe(string channelName);
        Task Unsubscribe(string channelName);
    }

}
