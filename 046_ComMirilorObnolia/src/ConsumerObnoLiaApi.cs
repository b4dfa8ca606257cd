/*
 * Declares managed interfaces bound to Java and Kotlin interfaces of an Android library, so C#
 * code can call those Java objects or implement them. Each interface is linked to its Java type by
 * a Register attribute that names the Java type and an Invoker class. Each member carries its Java
 * name, its JNI signature and the name of a connector handler, which Android uses when Java calls
 * into a managed implementation. Kotlin lambdas appear as IFunction1, Kotlin properties appear as
 * C# properties with a registered getter and setter, and Java type parameters are erased to
 * Java.Lang.Object.
 */
namespace Com.Mirilor.Obnolia
{
	/// <summary>
	/// The JNI signature (Lkotlin/jvm/functions/Function1;)V means RegisterPropsEmitter hands one
	/// Kotlin single-argument function to Java and gets nothing back. UnregisterPropsEmitter takes
	/// no argument, so the managed side never says which callback to remove.
	/// </summary>
	[global::Android.Runtime.Register("com/mirilor/obnolia/GlobalHeaderClient", "", "Com.Mirilor.Obnolia.IGlobalHeaderClientInvoker")]
	public interface IGlobalHeaderClient : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia']/interface[@name='GlobalHeaderClient']/method[@name='registerPropsEmitter' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register("registerPropsEmitter", "(Lkotlin/jvm/functions/Function1;)V", "GetRegisterPropsEmitter_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Obnolia.IGlobalHeaderClientInvoker, MiriLor.Sdk.Bindings.Android.ObnoLia")]
		void RegisterPropsEmitter (global::Kotlin.Jvm.Functions.IFunction1 onData);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia']/interface[@name='GlobalHeaderClient']/method[@name='unregisterPropsEmitter' and count(parameter)=0]"
		[global::Android.Runtime.Register("unregisterPropsEmitter", "()V", "GetUnregisterPropsEmitterHandler:Com.Mirilor.Obnolia.IGlobalHeaderClientInvoker, MiriLor.Sdk.Bindings.Android.ObnoLia")]
		void UnregisterPropsEmitter ();
	}
}

namespace Com.Mirilor.Obnolia.Dagger
{
	/// <summary>
	/// Inject's Java parameter is bound to the managed GlobalHeaderViewWrapper class, so callers
	/// must pass that bound type. The V in its signature means the call returns nothing.
	/// </summary>
	[global::Android.Runtime.Register("com/mirilor/obnolia/dagger/SdkComponent", "", "Com.Mirilor.Obnolia.Dagger.ISdkComponentInvoker")]
	public interface ISdkComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.dagger']/interface[@name='SdkComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='com.mirilor.obnolia.GlobalHeaderViewWrapper']]"
		[global::Android.Runtime.Register("inject", "(Lcom/mirilor/obnolia/GlobalHeaderViewWrapper;)V", "GetInject_Lcom_mirilor_obnolia_GlobalHeaderViewWrapper_Handler:Com.Mirilor.Obnolia.Dagger.ISdkComponentInvoker, MiriLor.Sdk.Bindings.Android.ObnoLia")]
		void Inject (global::Com.Mirilor.Obnolia.GlobalHeaderViewWrapper globalHeaderViewWrapper);
	}
}

namespace Com.Mirilor.Obnolia.Redux
{
	/// <summary>
	/// JavaTypeParameters records that the Java interface is generic in State, while this interface
	/// is not. Get therefore returns a list of untyped IFunction1 values, and callers cast their
	/// arguments and results themselves.
	/// </summary>
	[global::Android.Runtime.Register("com/mirilor/obnolia/redux/GlobalMiddlewareProvider", "", "Com.Mirilor.Obnolia.Redux.IGlobalMiddlewareProviderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"State"})]
	public interface IGlobalMiddlewareProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.redux']/interface[@name='GlobalMiddlewareProvider']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register("get", "()Ljava/util/List;", "GetGetHandler:Com.Mirilor.Obnolia.Redux.IGlobalMiddlewareProviderInvoker, MiriLor.Sdk.Bindings.Android.ObnoLia")]
		global::System.Collections.Generic.IList<global::Kotlin.Jvm.Functions.IFunction1> Get ();
	}

	/// <summary>
	/// Store is also generic in State on the Java side, so every State-typed value crosses this
	/// boundary as Java.Lang.Object.
	/// </summary>
	[global::Android.Runtime.Register("com/mirilor/obnolia/redux/Store", "", "Com.Mirilor.Obnolia.Redux.IStoreInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"State"})]
	public interface IStore : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.redux']/interface[@name='Store']/method[@name='getDispatch' and count(parameter)=0]"
		global::Kotlin.Jvm.Functions.IFunction1 Dispatch {
			// Reading Dispatch calls Java getDispatch and returns the function Java currently
			// holds.
			[global::Android.Runtime.Register ("getDispatch", "()Lkotlin/jvm/functions/Function1;", "GetGetDispatchHandler:Com.Mirilor.Obnolia.Redux.IStoreInvoker, MiriLor.Sdk.Bindings.Android.ObnoLia")] get;
			// Writing Dispatch calls setDispatch. The function Java holds is replaced, so later
			// reads of Dispatch return the new one.
			[global::Android.Runtime.Register ("setDispatch", "(Lkotlin/jvm/functions/Function1;)V", "GetSetDispatch_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Obnolia.Redux.IStoreInvoker, MiriLor.Sdk.Bindings.Android.ObnoLia")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.redux']/interface[@name='Store']/method[@name='getState' and count(parameter)=0]"
		global::Java.Lang.Object State {
			// There is no setter, so the state can only be read from here. The value is an erased
			// Java object that callers must cast to the real state type.
			[global::Android.Runtime.Register ("getState", "()Ljava/lang/Object;", "GetGetStateHandler:Com.Mirilor.Obnolia.Redux.IStoreInvoker, MiriLor.Sdk.Bindings.Android.ObnoLia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.redux']/interface[@name='Store']/method[@name='getStateFlow' and count(parameter)=0]"
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow StateFlow {
			// StateFlow exposes the kotlinx.coroutines StateFlow binding. State gives one read of
			// the current value, while the flow can be collected to get later values.
			[global::Android.Runtime.Register ("getStateFlow", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetStateFlowHandler:Com.Mirilor.Obnolia.Redux.IStoreInvoker, MiriLor.Sdk.Bindings.Android.ObnoLia")] get;
		}
	}
}

namespace Com.Mirilor.Obnolia.Routing
{
	/// <summary>
	/// Launch passes link as a java.lang.String, per the signature (Ljava/lang/String;)V, and
	/// returns nothing.
	/// </summary>
	[global::Android.Runtime.Register("com/mirilor/obnolia/routing/IDeeplinkDispatcher", "", "Com.Mirilor.Obnolia.Routing.IDeeplinkDispatcherInvoker")]
	public interface IDeeplinkDispatcher : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.routing']/interface[@name='IDeeplinkDispatcher']/method[@name='launch' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("launch", "(Ljava/lang/String;)V", "GetLaunch_Ljava_lang_String_Handler:Com.Mirilor.Obnolia.Routing.IDeeplinkDispatcherInvoker, MiriLor.Sdk.Bindings.Android.ObnoLia")]
		void Launch (string link);
	}
}

namespace Com.Mirilor.Obnolia.Tracking
{
	/// <summary>
	/// TrackEvent's props is marshalled to a java.util.Map, per the signature (Ljava/util/Map;)V.
	/// Keys cross as strings and values must already be Java.Lang.Object instances.
	/// </summary>
	[global::Android.Runtime.Register("com/mirilor/obnolia/tracking/EventTrackingBridge", "", "Com.Mirilor.Obnolia.Tracking.IEventTrackingBridgeInvoker")]
	public interface IEventTrackingBridge : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.obnolia.tracking']/interface[@name='EventTrackingBridge']/method[@name='trackEvent' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register("trackEvent", "(Ljava/util/Map;)V", "GetTrackEvent_Ljava_util_Map_Handler:Com.Mirilor.Obnolia.Tracking.IEventTrackingBridgeInvoker, MiriLor.Sdk.Bindings.Android.ObnoLia")]
		void TrackEvent (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> props);
	}
}
