/*
 * Relays each "ColorChange" message from SafeMessagingCenter to every callback added through
 * AddCustomHandler, in the order added. The constructor subscribes at once, and Subscribe runs the
 * callbacks immediately, but during construction the list is still empty, so added callbacks first
 * run on the next message. The finalizer unsubscribes and empties the list.
 */
using ALVITIA.Inf.Native.Utilities;
using System;
using System.Collections.Generic;

namespace ALVITIA.Native.Colors {
	public class ColorThemeHelper {
		private bool isSubscribed;
		private static readonly object unsubscribeLock = new object();
		private List<Action> themeChangeHandlers = new List<Action>();

		public ColorThemeHelper() {
			Subscribe();
		}

		public void AddCustomHandler(Action handler) {
			themeChangeHandlers.Add(handler);
		}

		~ColorThemeHelper() {
			Unsubscribe();
			themeChangeHandlers.Clear();
		}

		public void Subscribe() {
			if (isSubscribed) {
				return;
			}

			SafeMessagingCenter.Subscribe<object>(this, "ColorChange", SwitchColorMode, null);
			isSubscribed = true;
			SwitchColorMode(null);
		}

		public void Unsubscribe() {
			lock (unsubscribeLock) {
				try {
					if (!isSubscribed) {
						return;
					}

					SafeMessagingCenter.Unsubscribe<object>(this, "ColorChange");
					isSubscribed = false;
				} catch {

				}
			}
		}

		private void SwitchColorMode(object sender) {
			themeChangeHandlers.ForEach(handler => { handler(); });
		}
	}
}
