/*
 * Refreshes product configuration in the background by fetching through the network engine, with
 * one interval between fetches. The constructor starts the first fetch after one delay; a
 * modal-appear message restarts the loop at once with a fresh cancellation source, and a
 * modal-disappear message cancels the current source. Each loop step reads the shared
 * _cancellationTokenSource field when it runs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.Misc;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ProductConfig.ProductConfigurations
{
    public class ProductConfigDaemon
    {
        private readonly IGamingNetworkEngine _gamingNetworkEngine;

        /// <summary>
        /// 60 * 1000 = 60000 milliseconds, one minute, used both for the first wait and between
        /// fetches.
        /// </summary>
        private const int REFRESH_TIME_FOR_PRODUCTCONFIG = 60 * 1000;

        private CancellationTokenSource _cancellationTokenSource;

        public ProductConfigDaemon(IGamingNetworkEngine gamingNetworkEngine)
        {
            _gamingNetworkEngine = gamingNetworkEngine;

            _cancellationTokenSource = new CancellationTokenSource();

            Task.Run(async () =>
            {
                await Task.Delay(REFRESH_TIME_FOR_PRODUCTCONFIG, _cancellationTokenSource.Token);
                Task.Run(GetProductConfigurationDaemonAsync, _cancellationTokenSource.Token).DKHandleExceptionDefault();
            });

            SafeMessagingCenter.Subscribe<Application>(this, nameof(MessagingCenterKeys.NativeModalWillAppear), (obj) =>
            {
                var previousTokenSource = _cancellationTokenSource;
                // The field is swapped before the old source is disposed, so the new run starts
                // with a token that is not cancelled.
                _cancellationTokenSource = new CancellationTokenSource();
                previousTokenSource.Dispose();
                Task.Run(GetProductConfigurationDaemonAsync, _cancellationTokenSource.Token).DKHandleExceptionDefault();
            });
            SafeMessagingCenter.Subscribe<Application>(this, nameof(MessagingCenterKeys.NativeModalWillDisappear), (obj) =>
            {
                CancelCurrentDaemon();
            });
        }

        private async Task GetProductConfigurationDaemonAsync()
        {
            await ProductConfigurationModule.GetProductConfigsAsync(_gamingNetworkEngine, "D");
            await Task.Delay(REFRESH_TIME_FOR_PRODUCTCONFIG, _cancellationTokenSource.Token);
            // Not awaited: each pass schedules the next and returns, so passes do not nest;
            // cancelling the token makes the delay above throw and ends the chain.
            Task.Run(GetProductConfigurationDaemonAsync, _cancellationTokenSource.Token).DKHandleExceptionDefault();
        }

        /// <summary>
        /// Only a source not yet cancelled is cancelled, so repeated calls do nothing
        /// further.
        /// </summary>
        private void CancelCurrentDaemon()
        {
            if (!_cancellationTokenSource.IsCancellationRequested)
            {
                _cancellationTokenSource.Cancel();
            }
        }
    }
}
