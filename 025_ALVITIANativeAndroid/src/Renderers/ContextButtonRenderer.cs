/*
 * Renders a ContextButton as a native button that opens an Android context menu when clicked. When
 * the current activity implements IContextMenuManager, it holds the menu items. This renderer
 * pushes the button's ContextItemsSource into it and adds or removes itself as a provider.
 * SelectedContextMenu writes the chosen item back to ContextSelectedItem. Items are pushed when an
 * element is attached, whenever the button raises ContextItemsSourceUpdated, and again on every
 * click just before the menu opens.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Views;
using ALVITIA.Native.Views;
using Xamarin.Essentials;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ContextButton), typeof(ALVITIA.Native.Android.Renderers.ContextButtonRenderer))]

namespace ALVITIA.Native.Android.Renderers
{
    public class ContextButtonRenderer : ButtonRenderer, IContextMenuProvider
    {
        private readonly IContextMenuManager _contextMenuManager;
        private ContextButton _contextButton;
        private bool _isControlInited = false;

        public ContextButtonRenderer(Context context) : base(context) 
        {
            // Read once at construction. If the activity does not implement the interface this
            // stays null and item updates are skipped, but clicks still open the menu.
            _contextMenuManager = Xamarin.Essentials.Platform.CurrentActivity as IContextMenuManager;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> e) 
        {
            base.OnElementChanged(e);

            // The flag keeps the menu registration to once per renderer, even when the renderer is
            // reused for another element; each new element renews the Click subscription below.
            if (Control != null && !_isControlInited)
            {
                Control.Click += OnClick;

                Xamarin.Essentials.Platform.CurrentActivity.RegisterForContextMenu(Control);
                _isControlInited = true;
            }

            if (e.OldElement is ContextButton oldButton)
            {
                oldButton.ContextItemsSourceUpdated -= OnContextButtonOnContextItemsSourceUpdated;
                // The Click handler and the tracked button are dropped only when the outgoing
                // element is the one this renderer tracks.
                if (e.OldElement == _contextButton)
                {
                    if (Control != null)
                    {
                        Control.Click -= OnClick;
                    }

                    _contextButton = null;
                }
            }

            if (e.NewElement is ContextButton newButton)
            {
                _contextButton = newButton;
                if (Control != null)
                {
                    // Removing before adding leaves exactly one handler. On the first call, the
                    // handler added above is removed and added back once.
                    Control.Click -= OnClick;
                    Control.Click += OnClick;
                }
                // Pushes the current items right away, before listening for later changes.
                OnContextButtonOnContextItemsSourceUpdated(newButton);
                newButton.ContextItemsSourceUpdated += OnContextButtonOnContextItemsSourceUpdated;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches both the native Click handler and the element's event, so neither calls
            // into a disposed renderer.
            if (disposing)
            {
                if (Control != null)
                {
                    Control.Click -= OnClick;
                }

                if (_contextButton != null)
                {
                    _contextButton.ContextItemsSourceUpdated -= OnContextButtonOnContextItemsSourceUpdated;
                }
            }

            base.Dispose(disposing);
        }

        private void OnClick(object sender, EventArgs e)
        {
            if (_contextButton != null)
            {
                OnContextButtonOnContextItemsSourceUpdated(_contextButton);
            }

            // Opens the menu at x 0 and y equal to the button height, which is the lower-left
            // corner of the button.
            Control?.ShowContextMenu(0, Control.Height);
        }

        private void OnContextButtonOnContextItemsSourceUpdated(ContextButton contextButton)
        {
            if (Control == null || _contextMenuManager == null)
            {
                return;
            }

            // A null or empty source clears the manager's items and unregisters this provider, so
            // no old entries remain.
            if (contextButton.ContextItemsSource?.Any() != true)
            {
                _contextMenuManager.UpdateContextMenuItems(null);
                _contextMenuManager.RemoveContextMenuProvider(this);
                return;
            }

            _contextMenuManager.UpdateContextMenuItems(contextButton.ContextItemsSource);
            _contextMenuManager.AddContextMenuProvider(this);
        }

        public void SelectedContextMenu(IContextItem contextMenuItem)
        {
            if (_contextButton != null)
            {
                _contextButton.ContextSelectedItem = contextMenuItem;
            }
        }
    }
}
