/*
 * A view that carries a deep link and lets code close its bottom sheet by raising
 * OnCloseBottomSheet to its subscribers.
 */
using System;

namespace ALVITIA.Gaming.Xit.Views
{
    public class NativeBottomSheetView : Xamarin.Forms.View
    {
        public string DeepLink { get; }
        /// <summary>
        /// Starts with an empty delegate, so CloseBottomSheet can invoke it when nothing has
        /// subscribed.
        /// </summary>
        public event Action OnCloseBottomSheet = delegate { };

        public NativeBottomSheetView(string deepLink)
        {
            DeepLink = deepLink;
        }

        public void CloseBottomSheet()
        {
            OnCloseBottomSheet.Invoke();
        }
    }
}
