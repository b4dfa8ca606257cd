// Binding of the Java game model's constructor and getters (and the pot's constructor) that the
// Xit providers call, in the binding generator's shape (members: only those called).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mirilor.Xit.Gaming.Casino.Model {

	public partial class Game {
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/lang/String;Lcom/mirilor/xit/gaming/casino/model/MiriLorJackpot;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Images;Ljava/lang/String;ZLjava/lang/String;ZLjava/lang/String;Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;)V", "")]
		public unsafe Game (string? guid, string? name, string? type, double restrictedCasinoCreditAmount, string? image, MiriLorJackpot? miriLorJackpot, bool isDemoable, string? currencyCode, string? minBet, string? maxBet, string? provider, Images? images, string? launchBehavior, bool isActive, string? providerGameId, bool hasProviderGameAssets, string? restrictedCasinoCreditExpiration, ProviderJackpotModel? providerJackpot)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			const string __signature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DLjava/lang/String;Lcom/mirilor/xit/gaming/casino/model/MiriLorJackpot;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/mirilor/xit/gaming/casino/model/Images;Ljava/lang/String;ZLjava/lang/String;ZLjava/lang/String;Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;)V";
			IntPtr native_guid = JNIEnv.NewString (guid);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_type = JNIEnv.NewString (type);
			IntPtr native_image = JNIEnv.NewString (image);
			IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
			IntPtr native_minBet = JNIEnv.NewString (minBet);
			IntPtr native_maxBet = JNIEnv.NewString (maxBet);
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_launchBehavior = JNIEnv.NewString (launchBehavior);
			IntPtr native_providerGameId = JNIEnv.NewString (providerGameId);
			IntPtr native_restrictedCasinoCreditExpiration = JNIEnv.NewString (restrictedCasinoCreditExpiration);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [18];
				__args [0] = new JniArgumentValue (native_guid);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_type);
				__args [3] = new JniArgumentValue (restrictedCasinoCreditAmount);
				__args [4] = new JniArgumentValue (native_image);
				__args [5] = new JniArgumentValue ((miriLorJackpot == null ? IntPtr.Zero : ((global::Java.Lang.Object) miriLorJackpot).Handle));
				__args [6] = new JniArgumentValue (isDemoable);
				__args [7] = new JniArgumentValue (native_currencyCode);
				__args [8] = new JniArgumentValue (native_minBet);
				__args [9] = new JniArgumentValue (native_maxBet);
				__args [10] = new JniArgumentValue (native_provider);
				__args [11] = new JniArgumentValue ((images == null ? IntPtr.Zero : ((global::Java.Lang.Object) images).Handle));
				__args [12] = new JniArgumentValue (native_launchBehavior);
				__args [13] = new JniArgumentValue (isActive);
				__args [14] = new JniArgumentValue (native_providerGameId);
				__args [15] = new JniArgumentValue (hasProviderGameAssets);
				__args [16] = new JniArgumentValue (native_restrictedCasinoCreditExpiration);
				__args [17] = new JniArgumentValue ((providerJackpot == null ? IntPtr.Zero : ((global::Java.Lang.Object) providerJackpot).Handle));
				var __r = _members.InstanceMethods.StartCreateInstance (__signature, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__signature, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_guid);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_type);
				JNIEnv.DeleteLocalRef (native_image);
				JNIEnv.DeleteLocalRef (native_currencyCode);
				JNIEnv.DeleteLocalRef (native_minBet);
				JNIEnv.DeleteLocalRef (native_maxBet);
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_launchBehavior);
				JNIEnv.DeleteLocalRef (native_providerGameId);
				JNIEnv.DeleteLocalRef (native_restrictedCasinoCreditExpiration);
				global::System.GC.KeepAlive (miriLorJackpot);
				global::System.GC.KeepAlive (images);
				global::System.GC.KeepAlive (providerJackpot);
			}
		}

		public unsafe string? Guid {
			[Register ("getGuid", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGuid.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Type {
			[Register ("getType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe double RestrictedCasinoCreditAmount {
			[Register ("getRestrictedCasinoCreditAmount", "()D", "")]
			get {
				const string __id = "getRestrictedCasinoCreditAmount.()D";
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.MiriLorJackpot? MiriLorJackpot {
			[Register ("getMiriLorJackpot", "()Lcom/mirilor/xit/gaming/casino/model/MiriLorJackpot;", "")]
			get {
				const string __id = "getMiriLorJackpot.()Lcom/mirilor/xit/gaming/casino/model/MiriLorJackpot;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.MiriLorJackpot> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsDemoable {
			[Register ("isDemoable", "()Z", "")]
			get {
				const string __id = "isDemoable.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe string? CurrencyCode {
			[Register ("getCurrencyCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCurrencyCode.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? MinBet {
			[Register ("getMinBet", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMinBet.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? MaxBet {
			[Register ("getMaxBet", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMaxBet.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Provider {
			[Register ("getProvider", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getProvider.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.Images? Images {
			[Register ("getImages", "()Lcom/mirilor/xit/gaming/casino/model/Images;", "")]
			get {
				const string __id = "getImages.()Lcom/mirilor/xit/gaming/casino/model/Images;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.Images> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? LaunchBehavior {
			[Register ("getLaunchBehavior", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLaunchBehavior.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsActive {
			[Register ("isActive", "()Z", "")]
			get {
				const string __id = "isActive.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe string? ProviderGameId {
			[Register ("getProviderGameId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getProviderGameId.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool HasProviderGameAssets {
			[Register ("getHasProviderGameAssets", "()Z", "")]
			get {
				const string __id = "getHasProviderGameAssets.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe string? RestrictedCasinoCreditExpiration {
			[Register ("getRestrictedCasinoCreditExpiration", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getRestrictedCasinoCreditExpiration.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel? ProviderJackpot {
			[Register ("getProviderJackpot", "()Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;", "")]
			get {
				const string __id = "getProviderJackpot.()Lcom/mirilor/xit/gaming/casino/model/ProviderJackpotModel;";
				return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Casino.Model.ProviderJackpotModel> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	public partial class Pot {
		// The Java class names no parameters for the last argument, so it keeps the generator's p4.
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/Double;Ljava/lang/Object;)V", "")]
		public unsafe Pot (string? potId, global::Java.Lang.Double? amount, string? name, global::Java.Lang.Double? mustDropBy, global::Java.Lang.Object? p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			const string __signature = "(Ljava/lang/String;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/Double;Ljava/lang/Object;)V";
			IntPtr native_potId = JNIEnv.NewString (potId);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_potId);
				__args [1] = new JniArgumentValue (amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
				__args [2] = new JniArgumentValue (native_name);
				__args [3] = new JniArgumentValue (mustDropBy == null ? IntPtr.Zero : ((global::Java.Lang.Object) mustDropBy).Handle);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__signature, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__signature, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_potId);
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (amount);
				global::System.GC.KeepAlive (mustDropBy);
				global::System.GC.KeepAlive (p4);
			}
		}
	}
}
