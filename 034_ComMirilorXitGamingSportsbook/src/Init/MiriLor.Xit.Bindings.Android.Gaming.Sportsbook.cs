/*
 * Declares the native-call delegate shapes and the C# faces of three Java interfaces from the
 * sportsbook init package: a bet slip provider, a campaign provider and a currency format
 * provider. Each interface and method carries a Register attribute. It pairs the Java name and JNI
 * descriptor with a connector string naming an invoker type and a handler getter, and calls
 * between the Java and .NET sides are routed through these. Every delegate takes the JNI
 * environment and class pointers first, then the Java arguments in descriptor order, with object
 * references passed as IntPtr. The bet slip contract pairs Register methods that take a Kotlin
 * Function1, two of which also return current state, with parameterless Unregister methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;

/// <summary>
/// The first two pointers of every delegate here are the JNI environment and the class or receiver
/// reference. The Java arguments follow in the same order as the JNI descriptor, because JNI passes
/// them by position. This shape fits the (DZ)Ljava/lang/String; descriptor registered for format
/// and formatNoDoubleZeros. For a call format(1234.5, true), p0 carries 1234.5 and p1 carries true.
/// The IntPtr returned is a reference to the resulting Java String, and IntPtr.Zero stands for a
/// Java null, matching the nullable string the interface declares.
/// </summary>
internal delegate IntPtr _JniMarshal_PPDZ_L (IntPtr jnienv, IntPtr klass, double p0, bool p1);
/// <summary>
/// A single Java long argument with no result. A Java long is 64-bit, so it fits a C# long without
/// narrowing. Only the environment and class pointers come before it.
/// </summary>
internal delegate void _JniMarshal_PPJ_V (IntPtr jnienv, IntPtr klass, long p0);
/// <summary>
/// An object reference followed by a double, with no result. The order is fixed by the descriptor,
/// so the reference argument must come first. Swapping the two would misread the arguments, because
/// JNI matches them by position, not by type.
/// </summary>
internal delegate void _JniMarshal_PPLD_V (IntPtr jnienv, IntPtr klass, IntPtr p0, double p1);
/// <summary>
/// Three object references in, one reference out. Any of the incoming references may be IntPtr.Zero
/// for a Java null. The returned IntPtr is handed back to Java as a reference, so IntPtr.Zero
/// likewise reaches Java as null.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
/// <summary>
/// Two object references in, one reference out. Null handling follows the same rule as the
/// three-reference shape above: IntPtr.Zero on either side means a Java null.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// Fits the (Ljava/util/List;Ljava/util/Map;)V descriptor of handleAddSelections. p0 is the
/// java.util.List of SelectionModel and p1 the java.util.Map of String to String. Both arrive as
/// raw references. They have to be turned into the IList and IDictionary that HandleAddSelections
/// declares before the managed method sees them.
/// </summary>
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// Fits the one-argument, reference-returning descriptors of registerBetSlipSettingsChangedCallback
/// and registerResetOddsBoostTokensCallback. In both, p0 is the Kotlin Function1 reference. The
/// returned IntPtr refers to a BetSlipSettings object in the first case and to a java.util.List in
/// the second. That second list surfaces on the C# side as the IList of OddsBoostToken declared by
/// RegisterResetOddsBoostTokensCallback.
/// </summary>
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// The most common shape among the registered descriptors: one object reference and no result. It
/// fits several groups of methods. The first group is handleAddOutcome, handleAddSGP,
/// handleProgressiveParlayAddOutcome and handleProgressiveParlayRemoveOutcome. The second is
/// handleRemoveOutcome, handleRemoveSGP and handleRemoveSelections. It also fits the four register
/// methods that return V, and openCampaignForId. For the String-typed ones, such as outcomeId or
/// campaignId, p0 is a Java String reference, not a managed string.
/// </summary>
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// One object reference in, a boolean out. The returned value goes back to Java as the method's
/// boolean result. The incoming reference may be IntPtr.Zero when Java passes null.
/// </summary>
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// No Java arguments beyond the environment and class pointers, and a 32-bit int result. A Java int
/// is 32-bit, so it maps to C# int one to one.
/// </summary>
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
/// <summary>
/// No Java arguments, and an object reference returned. As with the other reference-returning
/// shapes, IntPtr.Zero is delivered to Java as null.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
/// <summary>
/// The ()V descriptor, with no Java arguments and no result. It fits the five parameterless bet
/// slip methods: unregisterBetSlipSettingsChangedCallback, unregisterResetOddsBoostsTokensCallback,
/// unregisterResetSelectedOutcomesCallback, unregisterResetSelectedSGPsCallback and
/// unregisterValidationCallback. Because these take no argument, removal is not keyed to a
/// particular Function1 instance passed earlier.
/// </summary>
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Init {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']"
	[Register ("com/mirilor/xit/gaming/sportsbook/init/BetSlipProvider", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker")]
	public interface IBetSlipProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='handleAddOutcome' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.model.SelectedOutcome']]"
		[Register ("handleAddOutcome", "(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcome;)V", "GetHandleAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void HandleAddOutcome (Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedOutcome selectedOutcome);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='handleAddSGP' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.model.SelectedSGP']]"
		[Register ("handleAddSGP", "(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedSGP;)V", "GetHandleAddSGP_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedSGP_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void HandleAddSGP (Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedSGP selectedSGP);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='handleAddSelections' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.model.common.SelectionModel&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("handleAddSelections", "(Ljava/util/List;Ljava/util/Map;)V", "GetHandleAddSelections_Ljava_util_List_Ljava_util_Map_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void HandleAddSelections ([global::Android.Runtime.GeneratedEnumerable] IList<Com.Mirilor.Xit.Gaming.Sportsbook.Model.Common.SelectionModel> selections, [global::Android.Runtime.GeneratedEnumerable] IDictionary<string, string> trackingParams);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='handleProgressiveParlayAddOutcome' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.model.SelectedOutcome']]"
		[Register ("handleProgressiveParlayAddOutcome", "(Lcom/mirilor/xit/gaming/sportsbook/model/SelectedOutcome;)V", "GetHandleProgressiveParlayAddOutcome_Lcom_mirilor_xit_gaming_sportsbook_model_SelectedOutcome_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void HandleProgressiveParlayAddOutcome (Com.Mirilor.Xit.Gaming.Sportsbook.Model.SelectedOutcome selectedOutcome);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='handleProgressiveParlayRemoveOutcome' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("handleProgressiveParlayRemoveOutcome", "(Ljava/lang/String;)V", "GetHandleProgressiveParlayRemoveOutcome_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void HandleProgressiveParlayRemoveOutcome (string outcomeId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='handleRemoveOutcome' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("handleRemoveOutcome", "(Ljava/lang/String;)V", "GetHandleRemoveOutcome_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void HandleRemoveOutcome (string outcomeId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='handleRemoveSGP' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("handleRemoveSGP", "(Ljava/lang/String;)V", "GetHandleRemoveSGP_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void HandleRemoveSGP (string eventId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='handleRemoveSelections' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.mirilor.xit.gaming.sportsbook.model.common.SelectionModel&gt;']]"
		[Register ("handleRemoveSelections", "(Ljava/util/List;)V", "GetHandleRemoveSelections_Ljava_util_List_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void HandleRemoveSelections ([global::Android.Runtime.GeneratedEnumerable] IList<Com.Mirilor.Xit.Gaming.Sportsbook.Model.Common.SelectionModel> selections);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='registerBetSlipSettingsChangedCallback' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1&lt;? super com.mirilor.xit.gaming.sportsbook.model.BetSlipSettings, kotlin.Unit&gt;']]"
		[Register ("registerBetSlipSettingsChangedCallback", "(Lkotlin/jvm/functions/Function1;)Lcom/mirilor/xit/gaming/sportsbook/model/BetSlipSettings;", "GetRegisterBetSlipSettingsChangedCallback_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		Com.Mirilor.Xit.Gaming.Sportsbook.Model.BetSlipSettings RegisterBetSlipSettingsChangedCallback (IFunction1 onBetSlipSettingsChanged);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='registerProgressiveParlaySelectionsUpdate' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1&lt;? super java.util.List&lt;com.mirilor.xit.gaming.sportsbook.model.SelectedOutcome&gt;, kotlin.Unit&gt;']]"
		[Register ("registerProgressiveParlaySelectionsUpdate", "(Lkotlin/jvm/functions/Function1;)V", "GetRegisterProgressiveParlaySelectionsUpdate_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void RegisterProgressiveParlaySelectionsUpdate (IFunction1 onProgressiveParlaySelectionsUpdated);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='registerResetOddsBoostTokensCallback' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1&lt;? super kotlin.Unit, kotlin.Unit&gt;']]"
		[Register ("registerResetOddsBoostTokensCallback", "(Lkotlin/jvm/functions/Function1;)Ljava/util/List;", "GetRegisterResetOddsBoostTokensCallback_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		[return: global::Android.Runtime.GeneratedEnumerable]
		IList<Com.Mirilor.Xit.Gaming.Sportsbook.Model.OddsBoostToken> RegisterResetOddsBoostTokensCallback (IFunction1 onOddsBoostTokensReset);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='registerResetSelectedOutcomesCallback' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1&lt;? super kotlin.Unit, kotlin.Unit&gt;']]"
		[Register ("registerResetSelectedOutcomesCallback", "(Lkotlin/jvm/functions/Function1;)V", "GetRegisterResetSelectedOutcomesCallback_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void RegisterResetSelectedOutcomesCallback (IFunction1 onSelectedOutcomesReset);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='registerResetSelectedSGPsCallback' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1&lt;? super kotlin.Unit, kotlin.Unit&gt;']]"
		[Register ("registerResetSelectedSGPsCallback", "(Lkotlin/jvm/functions/Function1;)V", "GetRegisterResetSelectedSGPsCallback_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void RegisterResetSelectedSGPsCallback (IFunction1 onSelectedSGPsReset);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='registerValidationCallback' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1&lt;? super java.util.List&lt;com.mirilor.xit.gaming.sportsbook.dto.OddsBoostSelectionBetSlipValidationDto&gt;, kotlin.Unit&gt;']]"
		[Register ("registerValidationCallback", "(Lkotlin/jvm/functions/Function1;)V", "GetRegisterValidationCallback_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void RegisterValidationCallback (IFunction1 onValidation);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='unregisterBetSlipSettingsChangedCallback' and count(parameter)=0]"
		[Register ("unregisterBetSlipSettingsChangedCallback", "()V", "GetUnregisterBetSlipSettingsChangedCallbackHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void UnregisterBetSlipSettingsChangedCallback ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='unregisterResetOddsBoostsTokensCallback' and count(parameter)=0]"
		[Register ("unregisterResetOddsBoostsTokensCallback", "()V", "GetUnregisterResetOddsBoostsTokensCallbackHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void UnregisterResetOddsBoostsTokensCallback ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='unregisterResetSelectedOutcomesCallback' and count(parameter)=0]"
		[Register ("unregisterResetSelectedOutcomesCallback", "()V", "GetUnregisterResetSelectedOutcomesCallbackHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void UnregisterResetSelectedOutcomesCallback ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='unregisterResetSelectedSGPsCallback' and count(parameter)=0]"
		[Register ("unregisterResetSelectedSGPsCallback", "()V", "GetUnregisterResetSelectedSGPsCallbackHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void UnregisterResetSelectedSGPsCallback ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='BetSlipProvider']/method[@name='unregisterValidationCallback' and count(parameter)=0]"
		[Register ("unregisterValidationCallback", "()V", "GetUnregisterValidationCallbackHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IBetSlipProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void UnregisterValidationCallback ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='CampaignProvider']"
	[Register ("com/mirilor/xit/gaming/sportsbook/init/CampaignProvider", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Init.ICampaignProviderInvoker")]
	public interface ICampaignProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='CampaignProvider']/method[@name='openCampaignForId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openCampaignForId", "(Ljava/lang/String;)V", "GetOpenCampaignForId_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.ICampaignProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		void OpenCampaignForId (string campaignId);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='CurrencyFormatProvider']"
	[Register ("com/mirilor/xit/gaming/sportsbook/init/CurrencyFormatProvider", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Init.ICurrencyFormatProviderInvoker")]
	public interface ICurrencyFormatProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='CurrencyFormatProvider']/method[@name='format' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='boolean']]"
		[Register ("format", "(DZ)Ljava/lang/String;", "GetFormat_DZHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.ICurrencyFormatProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		string? Format (double amount, bool shouldRemoveExtraCharacters);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='CurrencyFormatProvider']/method[@name='format' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("format", "(DLjava/lang/String;Z)Ljava/lang/String;", "GetFormat_DLjava_lang_String_ZHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.ICurrencyFormatProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		string? Format (double amount, string currencyCode, bool shouldRemoveExtraCharacters);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.init']/interface[@name='CurrencyFormatProvider']/method[@name='formatNoDoubleZeros' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='boolean']]"
		[Register ("formatNoDoubleZeros", "(DZ)Ljava/lang/String;", "GetFormatNoDoubleZeros_DZHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.ICurrencyFormatProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		string? FormatNoDoubleZeros (double amount, bool shouldRemoveExtraCharacters);

	}
}
