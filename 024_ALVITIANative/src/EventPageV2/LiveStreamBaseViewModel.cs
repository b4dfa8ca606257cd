/*
 * Abstract live stream contract: the stream address, a button command and the current stream
 * state.
 */
using System;
using System.Windows.Input;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Native.EventPageV2
{
    public abstract class LiveStreamBaseViewModel : BaseViewModel
    {
        public abstract Uri Stream { get; }
        public abstract ICommand ButtonCommand { get; }
        public abstract StreamState State { get; }
    }
}
