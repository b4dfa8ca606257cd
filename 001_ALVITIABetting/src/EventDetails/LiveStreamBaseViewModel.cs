/*
 * Abstract live-stream view model: subclasses expose the stream address, a command for the view's
 * button, and the current state drawn from LiveStreamModel.StreamState.
 */
using System;
using System.Windows.Input;

using ALVITIA.Foundation.Core;

using Xamarin.Forms;

namespace ALVITIA.Betting.EventDetails
{
	/// <summary>
	/// Live stream base view model.
	/// </summary>
	public abstract class LiveStreamBaseViewModel : BaseViewModel
	{
        #region Public

        public abstract Uri Stream { get; }

        public abstract ICommand ButtonCommand { get; }

        public abstract LiveStreamModel.StreamState State { get; }

        #endregion Public
    }
}
