// Stand-in for the Mono.Android view, graphics and web view members that the app's own Android
// code calls. Views can be made on the managed side (they hold no Java peer) and a group's child
// removed from its managed tree; every other member that would reach Java throws
// JniUnavailableException, as there is no Android runtime here.
using System;
using Java.Interop;

namespace Android.Graphics
{
	public partial struct Color
	{
		public Color (int argb) { ToArgb = argb; }
		public int ToArgb { get; }
		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static Color Transparent => new Color (0);
	}
}

namespace Android.Views
{
	public partial class View
	{
		protected View (Android.Content.Context context) { Context = context; }
		public virtual void SetBackgroundColor (Android.Graphics.Color color) => throw new JniUnavailableException ("View.SetBackgroundColor");
	}

	public abstract partial class ViewGroup
	{
		protected ViewGroup (Android.Content.Context context) : base (context) { }
		public virtual void RemoveView (View view)
		{
			if (children.Remove (view))
				view.Parent = null;
		}
	}
}

namespace Android.Widget
{
	public partial class AbsoluteLayout
	{
		protected AbsoluteLayout (Android.Content.Context context) : base (context) { }
	}
}

namespace Android.App
{
	public partial class Activity
	{
		// Its caller here (a web view's chrome client) is called on the UI thread, where Android runs
		// the action at once.
		public void RunOnUiThread (Action action) => action ();
	}
}

namespace Android.Webkit
{
	[AttributeUsage (AttributeTargets.Method)]
	public sealed class JavascriptInterfaceAttribute : Attribute
	{
	}

	public partial class WebView
	{
		public WebView (Android.Content.Context context) : base (context) { }
		public virtual WebSettings Settings => throw new JniUnavailableException ("WebView.Settings");
		public virtual string Url => throw new JniUnavailableException ("WebView.Url");
		public virtual void LoadUrl (string url) => throw new JniUnavailableException ("WebView.LoadUrl");
		public virtual void EvaluateJavascript (string script, IValueCallback resultCallback) => throw new JniUnavailableException ("WebView.EvaluateJavascript");
		public virtual void AddJavascriptInterface (Java.Lang.Object obj, string interfaceName) => throw new JniUnavailableException ("WebView.AddJavascriptInterface");
		public virtual void RemoveJavascriptInterface (string name) => throw new JniUnavailableException ("WebView.RemoveJavascriptInterface");
		public virtual void SetWebViewClient (WebViewClient client) => throw new JniUnavailableException ("WebView.SetWebViewClient");
		public virtual void SetWebChromeClient (WebChromeClient client) => throw new JniUnavailableException ("WebView.SetWebChromeClient");
		public virtual void Destroy () => throw new JniUnavailableException ("WebView.Destroy");
	}

	public abstract partial class WebSettings : Java.Lang.Object
	{
		public abstract bool JavaScriptEnabled { get; set; }
		public abstract bool JavaScriptCanOpenWindowsAutomatically { get; set; }
		public abstract bool AllowFileAccessFromFileURLs { get; set; }
		public abstract bool AllowUniversalAccessFromFileURLs { get; set; }
		public abstract void SetSupportMultipleWindows (bool support);
		public abstract void SetGeolocationEnabled (bool flag);
	}

	public partial class WebViewClient
	{
		public WebViewClient () { }
		public virtual void OnLoadResource (WebView view, string url) { }
		public virtual void OnPageFinished (WebView view, string url) { }
		public virtual void OnReceivedError (WebView view, IWebResourceRequest request, WebResourceError error) { }
		public virtual void DoUpdateVisitedHistory (WebView view, string url, bool isReload) { }
	}

	public partial class WebChromeClient
	{
		public WebChromeClient () { }
		public virtual bool OnConsoleMessage (ConsoleMessage consoleMessage) => false;
		public virtual bool OnShowFileChooser (WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams) => false;
		public virtual void OnPermissionRequest (PermissionRequest request) { }
		public virtual void OnGeolocationPermissionsShowPrompt (string origin, GeolocationPermissions.ICallback callback) { }
	}

	public partial class ConsoleMessage : Java.Lang.Object
	{
	}

	public abstract partial class PermissionRequest
	{
		public abstract string [] GetResources ();
		public const string ResourceVideoCapture = "android.webkit.resource.VIDEO_CAPTURE";
		public abstract void Grant (string [] resources);
		public abstract void Deny ();
	}

	public partial class GeolocationPermissions : Java.Lang.Object
	{
		public partial interface ICallback : Android.Runtime.IJavaObject
		{
			void Invoke (string origin, bool allow, bool retain);
		}
	}
}
