/*
 * Wraps a Java class of the same path so .NET code can build, read and copy its scorecard values
 * through JNI. All Java access goes through the shared static _members table, which looks up
 * constructors and methods by their JNI name and signature strings. The public constructor and
 * Copy both turn .NET strings into Java local references, pack eight arguments in declaration
 * order, make one JNI call and then release those references. The getters and componentN methods
 * each make one parameterless call and convert the returned reference back to a .NET value. Every
 * call passes this as the Java receiver, so a wrapper must hold a valid handle before any of them
 * runs.
 */
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers;
using Java.Interop;
using System;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers {
// Metadata.xml XPath class reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']"
[global::Android.Runtime.Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/MainScorecard", DoNotGenerateAcw = true)]
public sealed partial class MainScorecard : global::Java.Lang.Object {
	/// <summary>
	/// Raw JNI handle of the Java class held by _members, for internal code that needs the class
	/// reference itself; it is the same handle ThresholdClass returns.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the static _members table to the Java.Lang.Object base, which resolves JNI members for
	/// this instance through it; the field is set when the type loads, so this getter does no work
	/// of its own.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Unreferenced code generated for --instrument support.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The Java class handle that the base class treats as this binding's own class; it comes from
	/// the same source as class_ref, so the two stay in step if the class name in _members changes.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Unreferenced code generated for --instrument support.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// The managed type registered with _members (typeof MainScorecard), paired with ThresholdClass
	/// so the base knows which Java class and .NET type this wrapper stands for.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Unreferenced code generated for --instrument support.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists instead of creating one; transfer tells the base
	/// whether it takes over the given reference or leaves it with the caller, so the wrong
	/// ownership value can leak the reference or release it twice.
	/// </summary>
	internal MainScorecard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/constructor[@name='MainScorecard' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.LiveScoreData'] and parameter[8][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ScorecardMetadata']]"
	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/LiveScoreData;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ScorecardMetadata;)V", "")]
	public unsafe MainScorecard (string? displayName, string? intervalName, Java.Lang.Integer? intervalNumber, string? firstTeamScore, string? secondTeamScore, string? liveInfo, Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.LiveScoreData? liveScoreData, Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ScorecardMetadata? metadata) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor ran with IntPtr.Zero, so a non-zero Handle here means a Java peer
		// is already attached; returning early avoids creating a second Java object for the same
		// wrapper.
		if (Handle != IntPtr.Zero)
			return;

		// The five strings become Java local references before the try block, and the finally
		// block deletes each one whether the call succeeds or throws, so repeated construction
		// does not fill the JNI local reference table.
		IntPtr native_displayName = JNIEnv.NewString (displayName);
		IntPtr native_intervalName = JNIEnv.NewString (intervalName);
		IntPtr native_firstTeamScore = JNIEnv.NewString (firstTeamScore);
		IntPtr native_secondTeamScore = JNIEnv.NewString (secondTeamScore);
		IntPtr native_liveInfo = JNIEnv.NewString (liveInfo);
		try {
			// Eight stack slots, one per Java constructor parameter, filled in the exact order of
			// the signature string: index 2 is the Integer and indexes 6 and 7 are the two object
			// references, so reordering them would hand Java values of the wrong type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (native_displayName);
			__args [1] = new JniArgumentValue (native_intervalName);
			// Object arguments pass their existing handles directly; a null .NET value becomes
			// IntPtr.Zero, which Java receives as null.
			__args [2] = new JniArgumentValue (intervalNumber is null ? IntPtr.Zero : ((global::Java.Lang.Object) intervalNumber).Handle);
			__args [3] = new JniArgumentValue (native_firstTeamScore);
			__args [4] = new JniArgumentValue (native_secondTeamScore);
			__args [5] = new JniArgumentValue (native_liveInfo);
			__args [6] = new JniArgumentValue (liveScoreData == null ? IntPtr.Zero : ((global::Java.Lang.Object) liveScoreData).Handle);
			__args [7] = new JniArgumentValue (metadata == null ? IntPtr.Zero : ((global::Java.Lang.Object) metadata).Handle);
			// StartCreateInstance obtains the new Java object's reference, using the constructor
			// signature and the runtime type from GetType().
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/LiveScoreData;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ScorecardMetadata;)V", GetType (), __args);
			// SetHandle takes ownership of that local reference and binds the Java object to this
			// wrapper; it has to come before FinishCreateInstance, which is given this and needs
			// the handle to complete construction with the same arguments.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/LiveScoreData;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ScorecardMetadata;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_displayName);
			JNIEnv.DeleteLocalRef (native_intervalName);
			JNIEnv.DeleteLocalRef (native_firstTeamScore);
			JNIEnv.DeleteLocalRef (native_secondTeamScore);
			JNIEnv.DeleteLocalRef (native_liveInfo);
			// Only the raw handles of these wrappers went into __args, so nothing else keeps the
			// wrappers reachable during the call; KeepAlive stops the GC from collecting them, and
			// releasing their Java references, before the constructor finishes.
			global::System.GC.KeepAlive (intervalNumber);
			global::System.GC.KeepAlive (liveScoreData);
			global::System.GC.KeepAlive (metadata);
		}
	}

	/// <summary>
	/// Per-class cache of JNI lookups, keyed by the Java class name and the managed type. Every
	/// constructor, getter, componentN and Copy call finds its target here by a "name.signature"
	/// string, which must match the Java member exactly or the lookup fails at run time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/MainScorecard", typeof (MainScorecard));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='getDisplayName' and count(parameter)=0]"
	public unsafe string? DisplayName {
		[Register ("getDisplayName", "()Ljava/lang/String;", "")]
		get {
			// The id joins the Java method name to its JNI signature with a dot; a change to
			// either part on the Java side must be mirrored here.
			const string __id = "getDisplayName.()Ljava/lang/String;";
			// Calls the Java getter nonvirtually on this object with no arguments; the result is a
			// local reference to a Java String, or zero for null.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetString converts the Java String to a .NET string and, through TransferLocalRef,
			// releases the local reference; a Java null comes back as a .NET null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='getFirstTeamScore' and count(parameter)=0]"
	public unsafe string? FirstTeamScore {
		[Register ("getFirstTeamScore", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getFirstTeamScore.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='getIntervalName' and count(parameter)=0]"
	public unsafe string? IntervalName {
		[Register ("getIntervalName", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getIntervalName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='getIntervalNumber' and count(parameter)=0]"
	public unsafe Java.Lang.Integer? IntervalNumber {
		[Register ("getIntervalNumber", "()Ljava/lang/Integer;", "")]
		get {
			const string __id = "getIntervalNumber.()Ljava/lang/Integer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject wraps the returned reference as a Java.Lang.Integer and takes over the
			// local reference. The value stays boxed and may be null, so callers must check it
			// before reading it as an int.
			return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='getLiveInfo' and count(parameter)=0]"
	public unsafe string? LiveInfo {
		[Register ("getLiveInfo", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getLiveInfo.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='getLiveScoreData' and count(parameter)=0]"
	public unsafe Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.LiveScoreData? LiveScoreData {
		[Register ("getLiveScoreData", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/LiveScoreData;", "")]
		get {
			const string __id = "getLiveScoreData.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/LiveScoreData;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject returns the managed LiveScoreData peer for the returned reference and
			// takes over the local reference; a Java null gives null.
			return global::Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.LiveScoreData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='getMetadata' and count(parameter)=0]"
	public unsafe Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ScorecardMetadata? Metadata {
		[Register ("getMetadata", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ScorecardMetadata;", "")]
		get {
			const string __id = "getMetadata.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ScorecardMetadata;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ScorecardMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='getSecondTeamScore' and count(parameter)=0]"
	public unsafe string? SecondTeamScore {
		[Register ("getSecondTeamScore", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getSecondTeamScore.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='component1' and count(parameter)=0]"
	[Register ("component1", "()Ljava/lang/String;", "")]
	public unsafe string? Component1 ()
	{
		// The eight componentN methods follow the constructor's parameter types in order:
		// component1 returns a String, component3 an Integer, and components 7 and 8 the
		// LiveScoreData and ScorecardMetadata types.
		const string __id = "component1.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='component2' and count(parameter)=0]"
	[Register ("component2", "()Ljava/lang/String;", "")]
	public unsafe string? Component2 ()
	{
		const string __id = "component2.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='component3' and count(parameter)=0]"
	[Register ("component3", "()Ljava/lang/Integer;", "")]
	public unsafe Java.Lang.Integer? Component3 ()
	{
		const string __id = "component3.()Ljava/lang/Integer;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		// Converts the Integer returned by component3 in the same way as IntervalNumber, with a
		// Java null passed through as null.
		return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='component4' and count(parameter)=0]"
	[Register ("component4", "()Ljava/lang/String;", "")]
	public unsafe string? Component4 ()
	{
		const string __id = "component4.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='component5' and count(parameter)=0]"
	[Register ("component5", "()Ljava/lang/String;", "")]
	public unsafe string? Component5 ()
	{
		const string __id = "component5.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='component6' and count(parameter)=0]"
	[Register ("component6", "()Ljava/lang/String;", "")]
	public unsafe string? Component6 ()
	{
		const string __id = "component6.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='component7' and count(parameter)=0]"
	[Register ("component7", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/LiveScoreData;", "")]
	public unsafe Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.LiveScoreData? Component7 ()
	{
		const string __id = "component7.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/LiveScoreData;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		// Wraps the seventh component as LiveScoreData, taking over the returned local reference.
		return global::Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.LiveScoreData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='component8' and count(parameter)=0]"
	[Register ("component8", "()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ScorecardMetadata;", "")]
	public unsafe Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ScorecardMetadata? Component8 ()
	{
		const string __id = "component8.()Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ScorecardMetadata;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		// Wraps the eighth component as ScorecardMetadata, taking over the returned local
		// reference.
		return global::Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ScorecardMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers']/class[@name='MainScorecard']/method[@name='copy' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.LiveScoreData'] and parameter[8][@type='com.mirilor.xit.gaming.sportsbook.networking.api.contract.betoffers.ScorecardMetadata']]"
	[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/LiveScoreData;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ScorecardMetadata;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/MainScorecard;", "")]
	public unsafe Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.MainScorecard? Copy (string? displayName, string? intervalName, Java.Lang.Integer? intervalNumber, string? firstTeamScore, string? secondTeamScore, string? liveInfo, Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.LiveScoreData? liveScoreData, Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.ScorecardMetadata? metadata)
	{
		// Copy builds its arguments the same way as the constructor but calls the Java copy method
		// on this existing object, so this wrapper must already have a valid handle.
		IntPtr native_displayName = JNIEnv.NewString (displayName);
		IntPtr native_intervalName = JNIEnv.NewString (intervalName);
		IntPtr native_firstTeamScore = JNIEnv.NewString (firstTeamScore);
		IntPtr native_secondTeamScore = JNIEnv.NewString (secondTeamScore);
		IntPtr native_liveInfo = JNIEnv.NewString (liveInfo);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (native_displayName);
			__args [1] = new JniArgumentValue (native_intervalName);
			__args [2] = new JniArgumentValue (intervalNumber is null ? IntPtr.Zero : ((global::Java.Lang.Object) intervalNumber).Handle);
			__args [3] = new JniArgumentValue (native_firstTeamScore);
			__args [4] = new JniArgumentValue (native_secondTeamScore);
			__args [5] = new JniArgumentValue (native_liveInfo);
			// A null argument is passed to copy as a Java null; this method does not fill it in
			// from the current object's values.
			__args [6] = new JniArgumentValue (liveScoreData == null ? IntPtr.Zero : ((global::Java.Lang.Object) liveScoreData).Handle);
			__args [7] = new JniArgumentValue (metadata == null ? IntPtr.Zero : ((global::Java.Lang.Object) metadata).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/LiveScoreData;Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/ScorecardMetadata;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/betoffers/MainScorecard;", this, __args);
			// GetObject wraps the returned reference as a MainScorecard and takes over the local
			// reference; a Java null result gives null.
			return global::Java.Lang.Object.GetObject<Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Betoffers.MainScorecard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// This is the same cleanup as in the constructor and runs even when copy throws; the
			// KeepAlive calls cover the three wrappers whose handles went into __args.
			JNIEnv.DeleteLocalRef (native_displayName);
			JNIEnv.DeleteLocalRef (native_intervalName);
			JNIEnv.DeleteLocalRef (native_firstTeamScore);
			JNIEnv.DeleteLocalRef (native_secondTeamScore);
			JNIEnv.DeleteLocalRef (native_liveInfo);
			global::System.GC.KeepAlive (intervalNumber);
			global::System.GC.KeepAlive (liveScoreData);
			global::System.GC.KeepAlive (metadata);
		}
	}

}
}
