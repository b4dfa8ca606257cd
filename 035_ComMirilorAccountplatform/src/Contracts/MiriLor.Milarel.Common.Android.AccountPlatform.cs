/*
 * Exposes two Java types to .NET through JNI: a six-field login request (LoginCommandV4) and an
 * enumeration of login failure statuses with lookups by name or by code string. Neither class
 * keeps any managed data of its own. Every property, method and enum constant is read from the
 * Java object, reached through a static JniPeerMembers table that looks members up by
 * "name.signature" strings. Each call that takes strings turns them into JNI local references,
 * passes them in a stack-allocated argument array, and deletes them in a finally block. Each Java
 * reference returned is handed to a managed wrapper or converted to a .NET string, which also
 * releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Accountplatform.Contracts {
  /// <summary>
  /// Managed wrapper for the Java class named in the attribute; its state lives only in the Java
  /// object. The constructor order is login, password, provider, challenge response, strong-auth
  /// token, strong-auth initialization key, and the getters and Component1 to Component6 read those
  /// values back.
  /// </summary>
  [global::Android.Runtime.Register ("com/mirilor/accountplatform/contracts/LoginCommandV4", DoNotGenerateAcw=true)]
  public sealed class LoginCommandV4 : global::Com.Mirilor.Accountplatform.Apiclient.ApiRequestBodyBase {
    /// <summary>
    /// Raw JNI handle of the Java class, taken from the shared peer-member table.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Single lookup table shared by every instance of this class. Each member access passes a
    /// "name.signature" key to it, so each key must match the Java method's name and JNI descriptor
    /// exactly, or the lookup fails at call time.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/contracts/LoginCommandV4", typeof (LoginCommandV4));
    /// <summary>
    /// Hands the base Java.Lang.Object this class's lookup table, so inherited calls resolve
    /// against the LoginCommandV4 Java class and not a parent class.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    /// <summary>
    /// Handle of the Java class this wrapper binds. The base class uses it, together with
    /// ThresholdType, to relate an instance's runtime type to the bound Java class.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override IntPtr ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Managed type registered with the peer-member table, here LoginCommandV4 itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Used when the runtime wraps a Java object that already exists, as GetObject does in Copy.
    /// The transfer value decides whether this wrapper takes over the given reference or only
    /// copies it.
    /// </summary>
    internal LoginCommandV4 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Creates a new Java LoginCommandV4 from six values in the order the JNI descriptor lists
    /// them. The base is given IntPtr.Zero, so no Java object exists until this body creates one.
    /// </summary>
    [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/contracts/ChallengeResponse;Ljava/lang/String;Ljava/lang/String;)V", "")]
    public unsafe LoginCommandV4 (string? login, string? password, string? provider, global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse? challengeResponse, string? strongAuthToken, string? strongAuthInitializationKey) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
      // A non-zero Handle here means a Java object is already bound to this wrapper, so creating
      // another would leave two peers. In that case the constructor stops and none of the
      // arguments are used.
      if (Handle != global::System.IntPtr.Zero)
        return;

      // Each string becomes a JNI local reference. These are only valid until the finally block
      // deletes them.
      var native_login = global::Android.Runtime.JNIEnv.NewString (login);
      var native_password = global::Android.Runtime.JNIEnv.NewString (password);
      var native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
      var native_strongAuthToken = global::Android.Runtime.JNIEnv.NewString (strongAuthToken);
      var native_strongAuthInitializationKey = global::Android.Runtime.JNIEnv.NewString (strongAuthInitializationKey);
      // The try block guarantees that the five local string references are released even if
      // creating the instance throws.
      try {
        // Six slots on the stack, one for each parameter in the descriptor. The indexes must
        // follow the descriptor's order: String, String, String, ChallengeResponse, String,
        // String.
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
        __args [0] = new JniArgumentValue (native_login);
        __args [1] = new JniArgumentValue (native_password);
        __args [2] = new JniArgumentValue (native_provider);
        // The ChallengeResponse is passed by its existing handle, not a new local reference, so
        // the finally block deletes nothing for it. A null argument becomes IntPtr.Zero, which
        // reaches Java as null.
        __args [3] = new JniArgumentValue ((challengeResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) challengeResponse).Handle);
        __args [4] = new JniArgumentValue (native_strongAuthToken);
        __args [5] = new JniArgumentValue (native_strongAuthInitializationKey);
        // The first creation step allocates the Java object for this wrapper's runtime type. The
        // descriptor string must be identical here and in FinishCreateInstance.
        var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/contracts/ChallengeResponse;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
        // Binds the new Java object to this wrapper before the constructor runs. Java code can
        // then see a Java object that already has a managed peer.
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        // The second creation step runs the Java constructor with the same arguments. The local
        // string references must still be valid at this point, which is why the deletes come
        // afterwards.
        _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/contracts/ChallengeResponse;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
      } finally {
        // Once the constructor has returned, Java holds its own references to whatever it kept, so
        // the local references made above can be freed.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_login);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_password);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strongAuthToken);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strongAuthInitializationKey);
        // Only the raw handle of challengeResponse went into the argument array. Keeping the
        // managed wrapper reachable until here stops it being collected, and its handle released,
        // while Java is still using it.
        global::System.GC.KeepAlive (challengeResponse);
      }
    }

    /// <summary>
    /// Each read calls the Java getter, so the value comes from the Java object at the time of the
    /// call. GetObject returns a managed wrapper for the reference, and TransferLocalRef releases
    /// the local reference.
    /// </summary>
    public unsafe global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse? ChallengeResponse {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='getChallengeResponse' and count(parameter)=0]"
      [global::Android.Runtime.Register ("getChallengeResponse", "()Lcom/mirilor/accountplatform/contracts/ChallengeResponse;", "")]
      get {
        // InvokeNonvirtualObjectMethod calls exactly this class's getChallengeResponse and skips
        // any override. The null argument array means the call takes no arguments.
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getChallengeResponse.()Lcom/mirilor/accountplatform/contracts/ChallengeResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the Java string from getLogin. GetString copies it into a .NET string and releases the
    /// returned local reference.
    /// </summary>
    public unsafe string? Login {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='getLogin' and count(parameter)=0]"
      [global::Android.Runtime.Register ("getLogin", "()Ljava/lang/String;", "")]
      get {
        // Same pattern as the other string getters: a nonvirtual call with no arguments, then a
        // conversion that takes over the local reference.
        return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLogin.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the password through the Java getter on every access; no managed copy is cached.
    /// </summary>
    public unsafe string? Password {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='getPassword' and count(parameter)=0]"
      [global::Android.Runtime.Register ("getPassword", "()Ljava/lang/String;", "")]
      get {
        return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPassword.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the provider string from the Java object.
    /// </summary>
    public unsafe string? Provider {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='getProvider' and count(parameter)=0]"
      [global::Android.Runtime.Register ("getProvider", "()Ljava/lang/String;", "")]
      get {
        return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProvider.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the strong-auth initialization key, the sixth constructor argument.
    /// </summary>
    public unsafe string? StrongAuthInitializationKey {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='getStrongAuthInitializationKey' and count(parameter)=0]"
      [global::Android.Runtime.Register ("getStrongAuthInitializationKey", "()Ljava/lang/String;", "")]
      get {
        return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStrongAuthInitializationKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the strong-auth token, the fifth constructor argument.
    /// </summary>
    public unsafe string? StrongAuthToken {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='getStrongAuthToken' and count(parameter)=0]"
      [global::Android.Runtime.Register ("getStrongAuthToken", "()Ljava/lang/String;", "")]
      get {
        return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStrongAuthToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='component1' and count(parameter)=0]"
    [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
    public unsafe string? Component1 ()
    {
      // Calls the Java method component1, which returns a String. Each ComponentN call crosses JNI
      // once and converts the result the same way as the property getters.
      return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='component2' and count(parameter)=0]"
    [global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
    public unsafe string? Component2 ()
    {
      // Calls component2 and returns its String result as a .NET string.
      return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='component3' and count(parameter)=0]"
    [global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
    public unsafe string? Component3 ()
    {
      // Calls component3 and returns its String result as a .NET string.
      return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='component4' and count(parameter)=0]"
    [global::Android.Runtime.Register ("component4", "()Lcom/mirilor/accountplatform/contracts/ChallengeResponse;", "")]
    public unsafe global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse? Component4 ()
    {
      // The one component whose JNI descriptor returns ChallengeResponse, the type of the fourth
      // constructor parameter, so the result is wrapped with GetObject instead of converted to a
      // string.
      return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Lcom/mirilor/accountplatform/contracts/ChallengeResponse;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='component5' and count(parameter)=0]"
    [global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
    public unsafe string? Component5 ()
    {
      // Calls component5 and returns its String result as a .NET string.
      return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='component6' and count(parameter)=0]"
    [global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
    public unsafe string? Component6 ()
    {
      // Calls component6 and returns its String result as a .NET string.
      return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginCommandV4']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.mirilor.accountplatform.contracts.ChallengeResponse'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
    [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/contracts/ChallengeResponse;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginCommandV4;", "")]
    public unsafe global::Com.Mirilor.Accountplatform.Contracts.LoginCommandV4? Copy (string? login, string? password, string? provider, global::Com.Mirilor.Accountplatform.Contracts.ChallengeResponse? challengeResponse, string? strongAuthToken, string? strongAuthInitializationKey)
    {
      // Copy asks Java for a LoginCommandV4 built from six new values. No values are taken from
      // this instance, so callers who want to change one field must read the other five and pass
      // them back.
      var native_login = global::Android.Runtime.JNIEnv.NewString (login);
      var native_password = global::Android.Runtime.JNIEnv.NewString (password);
      var native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
      var native_strongAuthToken = global::Android.Runtime.JNIEnv.NewString (strongAuthToken);
      var native_strongAuthInitializationKey = global::Android.Runtime.JNIEnv.NewString (strongAuthInitializationKey);
      try {
        // The argument layout matches the constructor: six slots in descriptor order, with the
        // ChallengeResponse passed as its handle or as IntPtr.Zero when null.
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
        __args [0] = new JniArgumentValue (native_login);
        __args [1] = new JniArgumentValue (native_password);
        __args [2] = new JniArgumentValue (native_provider);
        __args [3] = new JniArgumentValue ((challengeResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) challengeResponse).Handle);
        __args [4] = new JniArgumentValue (native_strongAuthToken);
        __args [5] = new JniArgumentValue (native_strongAuthInitializationKey);
        // The result comes back as a local reference to a LoginCommandV4 Java object, returned by
        // the Java copy method.
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/accountplatform/contracts/ChallengeResponse;Ljava/lang/String;Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginCommandV4;", this, __args);
        // GetObject produces a managed wrapper through the internal (IntPtr, JniHandleOwnership)
        // constructor or the runtime's existing mapping. TransferLocalRef hands over the local
        // reference, so the caller does not release it.
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginCommandV4> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // The five local string references are deleted whether or not the call threw; after the
        // call the returned object no longer depends on them.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_login);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_password);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strongAuthToken);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_strongAuthInitializationKey);
        // Keeps the challengeResponse wrapper alive until the Java call that used its raw handle
        // has finished.
        global::System.GC.KeepAlive (challengeResponse);
      }
    }

  }
  /// <summary>
  /// Wrapper for a Java enum of login failure statuses. Each static property reads one constant,
  /// Code reads a constant's code string, and Find, ValueOf and Values look constants up.
  /// </summary>
  [global::Android.Runtime.Register ("com/mirilor/accountplatform/contracts/LoginFailureStatuses", DoNotGenerateAcw=true)]
  public sealed class LoginFailureStatuses : global::Java.Lang.Enum {
    /// <summary>
    /// Each constant is read from the Java static field on every access; nothing is cached on the
    /// managed side.
    /// </summary>
    [global::Android.Runtime.Register ("ACCOUNT_LOCKED_OUT")]
    public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses AccountLockedOut {
      get {
        // The field key is the constant's name, a dot, then its JNI type descriptor. Both parts
        // must match the Java field exactly.
        const string __id = "ACCOUNT_LOCKED_OUT.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        // The static field read returns a local reference, which GetObject wraps and takes over
        // through TransferLocalRef.
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the BAD_CAPTCHA_OR_HASHCASH constant through the same static-field lookup.
    /// </summary>
    [global::Android.Runtime.Register ("BAD_CAPTCHA_OR_HASHCASH")]
    public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses BadCaptchaOrHashcash {
      get {
        const string __id = "BAD_CAPTCHA_OR_HASHCASH.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the CHALLENGE_RESPONSE_REQUIRED constant.
    /// </summary>
    [global::Android.Runtime.Register ("CHALLENGE_RESPONSE_REQUIRED")]
    public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses ChallengeResponseRequired {
      get {
        const string __id = "CHALLENGE_RESPONSE_REQUIRED.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the INVALID_STRONG_AUTH_CODE constant.
    /// </summary>
    [global::Android.Runtime.Register ("INVALID_STRONG_AUTH_CODE")]
    public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses InvalidStrongAuthCode {
      get {
        const string __id = "INVALID_STRONG_AUTH_CODE.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the INVALID_USERNAME_PASSWORD constant.
    /// </summary>
    [global::Android.Runtime.Register ("INVALID_USERNAME_PASSWORD")]
    public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses InvalidUsernamePassword {
      get {
        const string __id = "INVALID_USERNAME_PASSWORD.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the PASSWORD_RESET_REQUIRED constant.
    /// </summary>
    [global::Android.Runtime.Register ("PASSWORD_RESET_REQUIRED")]
    public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses PasswordResetRequired {
      get {
        const string __id = "PASSWORD_RESET_REQUIRED.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the STRONG_AUTH_LIMIT_REACHED constant.
    /// </summary>
    [global::Android.Runtime.Register ("STRONG_AUTH_LIMIT_REACHED")]
    public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses StrongAuthLimitReached {
      get {
        const string __id = "STRONG_AUTH_LIMIT_REACHED.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the STRONG_AUTH_REQUIRED constant.
    /// </summary>
    [global::Android.Runtime.Register ("STRONG_AUTH_REQUIRED")]
    public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses StrongAuthRequired {
      get {
        const string __id = "STRONG_AUTH_REQUIRED.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// UNKNOWN and UNKNOWN_ERROR are separate Java fields, so these two properties return different
    /// constants.
    /// </summary>
    [global::Android.Runtime.Register ("UNKNOWN")]
    public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses Unknown {
      get {
        const string __id = "UNKNOWN.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the UNKNOWN_ERROR constant, which is distinct from Unknown above.
    /// </summary>
    [global::Android.Runtime.Register ("UNKNOWN_ERROR")]
    public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses UnknownError {
      get {
        const string __id = "UNKNOWN_ERROR.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the UNSUPPORTED_CHALLENGE_TYPE constant.
    /// </summary>
    [global::Android.Runtime.Register ("UNSUPPORTED_CHALLENGE_TYPE")]
    public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses UnsupportedChallengeType {
      get {
        const string __id = "UNSUPPORTED_CHALLENGE_TYPE.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads the USER_ABOUT_TO_BE_LOCKED_OUT constant.
    /// </summary>
    [global::Android.Runtime.Register ("USER_ABOUT_TO_BE_LOCKED_OUT")]
    public static global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses UserAboutToBeLockedOut {
      get {
        const string __id = "USER_ABOUT_TO_BE_LOCKED_OUT.Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;";
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__v.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Lookup table shared by the constants, Code, Find, ValueOf and Values. Field keys go through
    /// StaticFields and method keys through StaticMethods or InstanceMethods.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/contracts/LoginFailureStatuses", typeof (LoginFailureStatuses));
    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Gives the base Java.Lang.Enum this class's lookup table.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    /// <summary>
    /// Handle of the bound Java enum class, read from the same table as class_ref.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override IntPtr ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Managed type bound to the Java enum, LoginFailureStatuses itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// The only constructor, and it is internal. Managed code cannot create new statuses; instances
    /// appear only when the runtime wraps a Java constant it was handed.
    /// </summary>
    internal LoginFailureStatuses (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// String code held by the constant. Find takes the same kind of string, whereas ValueOf takes
    /// the constant's name.
    /// </summary>
    public unsafe string? Code {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/method[@name='getCode' and count(parameter)=0]"
      [global::Android.Runtime.Register ("getCode", "()Ljava/lang/String;", "")]
      get {
        // Calls getCode on the constant with no arguments and converts the returned Java string,
        // which also releases its local reference.
        return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/method[@name='find' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [global::Android.Runtime.Register ("find", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", "")]
    public static unsafe global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses Find (string? code)
    {
      // Static lookup by code string; the argument becomes a local reference that the finally
      // block deletes.
      var native_code = global::Android.Runtime.JNIEnv.NewString (code);
      try {
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_code);
        // Calls the Java static method find on the enum class itself, not on a Companion instance.
        var __rm = _members.StaticMethods.InvokeObjectMethod ("find.(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", __args);
        // The returned constant is wrapped with GetObject, which takes over the local reference.
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_code);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", "")]
    public static unsafe global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses ValueOf (string? value)
    {
      // ValueOf matches the constant's declared name, such as UNKNOWN_ERROR, as the Java enum
      // valueOf does, not its Code. Java throws for a name that matches no constant.
      var native_value = global::Android.Runtime.JNIEnv.NewString (value);
      try {
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_value);
        // Static call on the enum class with one String argument.
        var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", __args);
        return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // The local string reference is released even when valueOf throws for an unknown name.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses']/method[@name='values' and count(parameter)=0]"
    [global::Android.Runtime.Register ("values", "()[Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", "")]
    public static unsafe global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses[]? Values ()
    {
      // Values calls the Java static method values, which returns the constants in declaration
      // order. GetArray copies that array into a new managed array of wrappers on each call, so
      // changing the returned array does not affect Java.
      return (global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses));
    }

    /// <summary>
    /// Wrapper for the nested Java class named LoginFailureStatuses$Companion. Its Find looks a
    /// status up by code through an instance of that class.
    /// </summary>
    [global::Android.Runtime.Register ("com/mirilor/accountplatform/contracts/LoginFailureStatuses$Companion", DoNotGenerateAcw=true)]
    public sealed class Companion : global::Java.Lang.Object {
      /// <summary>
      /// JNI handle of the companion's own Java class, kept separate from the enum's class handle.
      /// </summary>
      internal static IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      /// <summary>
      /// A table separate from the outer class's, keyed to the companion class, so the find key
      /// here resolves on LoginFailureStatuses$Companion.
      /// </summary>
      static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mirilor/accountplatform/contracts/LoginFailureStatuses$Companion", typeof (global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses.Companion));
      /// <summary>
      /// Gives the base Java.Lang.Object the companion's lookup table.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {
          return _members;
        }
      }

      /// <summary>
      /// Handle of the companion's bound Java class.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
      protected override IntPtr ThresholdClass {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      /// <summary>
      /// Managed type bound to the companion class.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
      protected override global::System.Type ThresholdType {
        get {
          return _members.ManagedPeerType;
        }
      }

      /// <summary>
      /// Used when the runtime wraps an existing companion object handed over from Java.
      /// </summary>
      internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

      /// <summary>
      /// Creates a new companion through its Java constructor, whose only parameter is a Kotlin
      /// DefaultConstructorMarker.
      /// </summary>
      [global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
      public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
      {
        // If a Java peer is already bound, no second one is created and the marker is not used.
        if (Handle != global::System.IntPtr.Zero)
          return;

        try {
          global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
          // The marker is passed by its existing handle; null becomes IntPtr.Zero and reaches Java
          // as null.
          __args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
          // Two-step creation as in LoginCommandV4: allocate, bind the handle with SetHandle, then
          // run the constructor. The same descriptor string is used in both steps.
          var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
          SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
          _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
        } finally {
          // Keeps the marker's wrapper reachable until the constructor call that used its raw
          // handle has returned.
          global::System.GC.KeepAlive (_constructor_marker);
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.accountplatform.contracts']/class[@name='LoginFailureStatuses.Companion']/method[@name='find' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
      [global::Android.Runtime.Register ("find", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", "")]
      public unsafe global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses Find (string? code)
      {
        // Instance lookup by code string. The argument becomes a local reference that is deleted
        // in the finally block.
        var native_code = global::Android.Runtime.JNIEnv.NewString (code);
        try {
          global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
          __args [0] = new JniArgumentValue (native_code);
          // A nonvirtual call to find on this companion object. Its descriptor is the same as the
          // outer static Find's, but it goes through InstanceMethods with this as the target.
          var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("find.(Ljava/lang/String;)Lcom/mirilor/accountplatform/contracts/LoginFailureStatuses;", this, __args);
          // Wraps the returned constant and takes over its local reference, as in the static Find.
          return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Accountplatform.Contracts.LoginFailureStatuses> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
          // Releases the code string's local reference whether or not the Java call threw.
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_code);
        }
      }

    }
  }
}
