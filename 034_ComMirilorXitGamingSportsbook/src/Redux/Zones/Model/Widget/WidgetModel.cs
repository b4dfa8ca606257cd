/*
 * Concrete managed wrapper registered under the Java WidgetModel class name. It lets the runtime
 * wrap Java references whose type is WidgetModel with a usable managed object.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget;

// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones.model.widget']/class[@name='WidgetModel']"
[global::Android.Runtime.RegisterAttribute("com/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetModel", DoNotGenerateAcw=true)]
internal class WidgetModelInvoker : global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.Model.Widget.WidgetModel {

	/// <summary>
	/// Member table keyed by the Java WidgetModel class. It is tied to the invoker type so member
	/// lookups resolve here.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/redux/zones/model/widget/WidgetModel", typeof (WidgetModelInvoker));

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Tells the base class which managed type this wrapper stands for.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The runtime calls this constructor with a handle that already exists. transfer decides
	/// whether the new wrapper takes over the reference.
	/// </summary>
	public WidgetModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
	{
	}
}
