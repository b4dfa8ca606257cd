/*
 * Makes two Java enums, Attributes and Events, usable from C# as sealed subclasses of
 * Java.Lang.Enum. Their constants, name comparison, lookup by name and full listing all live on
 * the Java side and are reached over JNI. Each constant property reads the matching static field
 * through the class's shared _members table and wraps the returned local reference in a managed
 * peer that takes ownership of it. EqualsName and ValueOf copy a C# string into a temporary Java
 * string, call the Java method, and delete that string in a finally block. The two classes share
 * one layout, so a change to one usually needs the same change in the other.
 */
using Android.Runtime;
using Java.Interop;
using System.Runtime.Versioning;
using System;

namespace Com.Singular.Sdk
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Android callable wrapper is built for this type, so it only
    /// wraps instances the Java class already holds. Being sealed, it cannot be subclassed, so no
    /// managed type can pose as one of its constants.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/singular/sdk/Attributes",
                                               DoNotGenerateAcw = true)]
    public sealed class Attributes : global::Java.Lang.Enum
    {
        /// <summary>
        /// Each constant is a property rather than a stored field, so every read goes back to Java.
        /// The name in RegisterAttribute and the text before the dot in the field key must both
        /// equal the Java field name exactly, or the lookup fails at run time.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("sngAttrAchievementId")]
        public static global::Com.Singular.Sdk.Attributes SngAttrAchievementId
        {
            get
            {
                // The key is the field name, a dot, then the field's JNI type signature: L, the
                // class path and a semicolon. GetObjectValue returns a local reference, and
                // TransferLocalRef lets GetObject take it over and release it, so the caller must
                // not delete that handle again.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrAchievementId.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrContent")]
        public static global::Com.Singular.Sdk.Attributes SngAttrContent
        {
            get
            {
                // Nothing is cached here, so a read inside a loop costs one JNI field read and one
                // peer lookup per pass. Keeping the value in a local variable avoids the repeated
                // cost.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrContent.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// C# property names are the Java field names with the first letter made upper case. Only
        /// the quoted strings reach Java, so renaming the C# property leaves the lookup working,
        /// but editing either string does not.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("sngAttrContentId")]
        public static global::Com.Singular.Sdk.Attributes SngAttrContentId
        {
            get
            {
                // Names are case-sensitive on the Java side. ValueOf("sngAttrContentId") matches
                // this field, while ValueOf("SngAttrContentId"), the C# spelling, matches none.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrContentId.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrContentList")]
        public static global::Com.Singular.Sdk.Attributes SngAttrContentList
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrContentList.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrContentType")]
        public static global::Com.Singular.Sdk.Attributes SngAttrContentType
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrContentType.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrCouponCode")]
        public static global::Com.Singular.Sdk.Attributes SngAttrCouponCode
        {
            get
            {
                // Same field-read pattern: a JNI local reference is handed straight to GetObject,
                // so no reference is left behind when the getter returns.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrCouponCode.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrDeepLink")]
        public static global::Com.Singular.Sdk.Attributes SngAttrDeepLink
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrDeepLink.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrEventEnd")]
        public static global::Com.Singular.Sdk.Attributes SngAttrEventEnd
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrEventEnd.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrEventStart")]
        public static global::Com.Singular.Sdk.Attributes SngAttrEventStart
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrEventStart.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrFromDate")]
        public static global::Com.Singular.Sdk.Attributes SngAttrFromDate
        {
            get
            {
                // This class only supplies the key objects. Nothing in it ties related constants
                // together or checks any value a caller later pairs with them.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrFromDate.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrHotelScore")]
        public static global::Com.Singular.Sdk.Attributes SngAttrHotelScore
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrHotelScore.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrItemDescription")]
        public static global::Com.Singular.Sdk.Attributes SngAttrItemDescription
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrItemDescription.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrItemPrice")]
        public static global::Com.Singular.Sdk.Attributes SngAttrItemPrice
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrItemPrice.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrLatitude")]
        public static global::Com.Singular.Sdk.Attributes SngAttrLatitude
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrLatitude.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrLevel")]
        public static global::Com.Singular.Sdk.Attributes SngAttrLevel
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrLevel.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrLocation")]
        public static global::Com.Singular.Sdk.Attributes SngAttrLocation
        {
            get
            {
                // The managed code holds no cache, so whether two reads return the same managed
                // object depends on the runtime's peer lookup. Equals, which calls Java, is the
                // comparison that follows the Java constants.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrLocation.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrLocationAddressCountry")]
        public static global::Com.Singular.Sdk.Attributes SngAttrLocationAddressCountry
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrLocationAddressCountry.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrLocationAddressRegionOrProvince")]
        public static global::Com.Singular.Sdk.Attributes SngAttrLocationAddressRegionOrProvince
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrLocationAddressRegionOrProvince.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrLocationAddressStreet")]
        public static global::Com.Singular.Sdk.Attributes SngAttrLocationAddressStreet
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrLocationAddressStreet.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrLongitude")]
        public static global::Com.Singular.Sdk.Attributes SngAttrLongitude
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrLongitude.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrMax")]
        public static global::Com.Singular.Sdk.Attributes SngAttrMax
        {
            get
            {
                // Read like every other constant, through its own field key. No managed code here
                // bounds, sorts or compares against it.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrMax.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrNewVersion")]
        public static global::Com.Singular.Sdk.Attributes SngAttrNewVersion
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrNewVersion.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrOrigin")]
        public static global::Com.Singular.Sdk.Attributes SngAttrOrigin
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrOrigin.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrPaymentInfoAvailable")]
        public static global::Com.Singular.Sdk.Attributes SngAttrPaymentInfoAvailable
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrPaymentInfoAvailable.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrQuantity")]
        public static global::Com.Singular.Sdk.Attributes SngAttrQuantity
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrQuantity.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrRating")]
        public static global::Com.Singular.Sdk.Attributes SngAttrRating
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrRating.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrRegistrationMethod")]
        public static global::Com.Singular.Sdk.Attributes SngAttrRegistrationMethod
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrRegistrationMethod.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrReviewText")]
        public static global::Com.Singular.Sdk.Attributes SngAttrReviewText
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrReviewText.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrScore")]
        public static global::Com.Singular.Sdk.Attributes SngAttrScore
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrScore.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrSearchString")]
        public static global::Com.Singular.Sdk.Attributes SngAttrSearchString
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrSearchString.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrSubscriptionId")]
        public static global::Com.Singular.Sdk.Attributes SngAttrSubscriptionId
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrSubscriptionId.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrSuccess")]
        public static global::Com.Singular.Sdk.Attributes SngAttrSuccess
        {
            get
            {
                // If the Java class lacks a field with this exact name and signature, the failure
                // shows up only when this getter first runs, not when the assembly loads.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrSuccess.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrToDate")]
        public static global::Com.Singular.Sdk.Attributes SngAttrToDate
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrToDate.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrTransactionId")]
        public static global::Com.Singular.Sdk.Attributes SngAttrTransactionId
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrTransactionId.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrTutorialId")]
        public static global::Com.Singular.Sdk.Attributes SngAttrTutorialId
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrTutorialId.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngAttrValid")]
        public static global::Com.Singular.Sdk.Attributes SngAttrValid
        {
            get
            {
                // Last constant of the class; a new Java constant needs a new property in this
                // same shape before C# code can reach it by name, though Values() lists it
                // regardless.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(_members.StaticFields.GetObjectValue("sngAttrValid.Lcom/singular/sdk/Attributes;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the class reference held by _members. It is
        /// internal so other code in the assembly can pass it to JNI calls, and _members owns it,
        /// so callers must not delete it.
        /// </summary>
        internal static global::System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object the same member table the static accessors use, so
        /// instance calls made through the base type resolve against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The binding runtime uses ThresholdClass with ThresholdType to choose between ordinary
        /// and class-specific dispatch. Both come from _members, so they always describe this exact
        /// Java class and managed type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed type registered in _members, matching the typeof argument passed when the
        /// table was built.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference, as GetObject does in the getters
        /// above. transfer tells the base constructor whether to take over a local or global
        /// reference or leave it with the caller.
        /// </summary>
        internal Attributes(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Asks the Java constant to compare its name with otherName. The JNI signature
        /// (Ljava/lang/String;)Z means one String argument and a boolean result.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("equalsName", "(Ljava/lang/String;)Z", "")]
        public unsafe bool EqualsName(string otherName)
        {
            // Copies the managed string into a new Java string whose local reference must be
            // freed. It is created before the try, so a failure here leaves nothing for the
            // finally to delete.
            IntPtr native_otherName = JNIEnv.NewString(otherName);
            try
            {
                // One argument slot on the stack, which is why the method is unsafe. The pointer
                // is valid only during this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_otherName);
                // Dispatches on this instance's Java object, so the Java implementation for the
                // actual constant runs. A Java exception thrown there surfaces as a managed
                // exception after the finally runs.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("equalsName.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                // Runs on every path, including a throwing Java call, so repeated calls do not
                // fill the JNI local reference table, which has a fixed capacity on Android.
                JNIEnv.DeleteLocalRef(native_otherName);
            }
        }

        /// <summary>
        /// Finds a constant by its exact Java name through the enum's static valueOf. For example,
        /// ValueOf("sngAttrLevel") yields the same Java constant as SngAttrLevel, while
        /// "SngAttrLevel" names no field.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/singular/sdk/Attributes;", "")]
        public static unsafe global::Com.Singular.Sdk.Attributes ValueOf(string name)
        {
            // As in EqualsName, the string is made outside the try so the finally only deletes a
            // reference that was actually created.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                // A static call, so no instance is involved. A Java enum's valueOf throws
                // IllegalArgumentException for a name no constant has, and that reaches the caller
                // as a managed exception before any wrapping happens.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/singular/sdk/Attributes;", __args);
                // __rm holds a local reference, and TransferLocalRef lets the new wrapper own and
                // release it.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Attributes>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the temporary Java string whether valueOf returned or threw.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <summary>
        /// Returns all constants the Java enum declares, in declaration order, as a new managed
        /// array. Changing that array has no effect on the Java enum or on later calls.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("values", "()[Lcom/singular/sdk/Attributes;", "")]
        public static unsafe global::Com.Singular.Sdk.Attributes[] Values()
        {
            // values takes no arguments, so null is passed as the argument pointer. GetArray
            // builds an Attributes peer for each element, and TransferLocalRef then releases the
            // Java array reference.
            return (global::Com.Singular.Sdk.Attributes[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/singular/sdk/Attributes;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Singular.Sdk.Attributes));
        }

        /// <summary>
        /// The one member table shared by every constant, method and threshold property of this
        /// class. Being static readonly, it is built once when the type initializes, and its JNI
        /// class name must match the RegisterAttribute on the class.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/singular/sdk/Attributes", typeof(global::Com.Singular.Sdk.Attributes));
    }

    /// <summary>
    /// Mirrors Attributes for the Java enum Events. The two are separate types, so an Events value
    /// cannot be passed where an Attributes value is expected, even though both wrap Java enums.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/singular/sdk/Events",
                                               DoNotGenerateAcw = true)]
    public sealed class Events : global::Java.Lang.Enum
    {
        /// <summary>
        /// Field keys here end in the Events class signature rather than the Attributes one. A
        /// getter copied across without changing both that signature and the generic type argument
        /// would fail the lookup or the cast.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("sngBook")]
        public static global::Com.Singular.Sdk.Events SngBook
        {
            get
            {
                // Ownership works as in Attributes: the local reference goes straight to GetObject
                // with TransferLocalRef and is not touched again here.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(_members.StaticFields.GetObjectValue("sngBook.Lcom/singular/sdk/Events;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngContentViewList")]
        public static global::Com.Singular.Sdk.Events SngContentViewList
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(_members.StaticFields.GetObjectValue("sngContentViewList.Lcom/singular/sdk/Events;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngEcommercePurchase")]
        public static global::Com.Singular.Sdk.Events SngEcommercePurchase
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(_members.StaticFields.GetObjectValue("sngEcommercePurchase.Lcom/singular/sdk/Events;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngInvite")]
        public static global::Com.Singular.Sdk.Events SngInvite
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(_members.StaticFields.GetObjectValue("sngInvite.Lcom/singular/sdk/Events;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngLogin")]
        public static global::Com.Singular.Sdk.Events SngLogin
        {
            get
            {
                // ValueOf("sngLogin") on this class gives the same Java constant this property
                // reads, since both resolve the field named sngLogin.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(_members.StaticFields.GetObjectValue("sngLogin.Lcom/singular/sdk/Events;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngRate")]
        public static global::Com.Singular.Sdk.Events SngRate
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(_members.StaticFields.GetObjectValue("sngRate.Lcom/singular/sdk/Events;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngShare")]
        public static global::Com.Singular.Sdk.Events SngShare
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(_members.StaticFields.GetObjectValue("sngShare.Lcom/singular/sdk/Events;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngSpentCredits")]
        public static global::Com.Singular.Sdk.Events SngSpentCredits
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(_members.StaticFields.GetObjectValue("sngSpentCredits.Lcom/singular/sdk/Events;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngStartTrial")]
        public static global::Com.Singular.Sdk.Events SngStartTrial
        {
            get
            {
                // Each read is a fresh JNI field access with no managed cache, the same cost as in
                // Attributes.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(_members.StaticFields.GetObjectValue("sngStartTrial.Lcom/singular/sdk/Events;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngSubmitApplication")]
        public static global::Com.Singular.Sdk.Events SngSubmitApplication
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(_members.StaticFields.GetObjectValue("sngSubmitApplication.Lcom/singular/sdk/Events;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngSubscribe")]
        public static global::Com.Singular.Sdk.Events SngSubscribe
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(_members.StaticFields.GetObjectValue("sngSubscribe.Lcom/singular/sdk/Events;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngTutorialComplete")]
        public static global::Com.Singular.Sdk.Events SngTutorialComplete
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(_members.StaticFields.GetObjectValue("sngTutorialComplete.Lcom/singular/sdk/Events;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngUpdate")]
        public static global::Com.Singular.Sdk.Events SngUpdate
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(_members.StaticFields.GetObjectValue("sngUpdate.Lcom/singular/sdk/Events;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("sngViewCart")]
        public static global::Com.Singular.Sdk.Events SngViewCart
        {
            get
            {
                // Last constant of the class; a constant added on the Java side can still appear
                // in Values() without a matching property here.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(_members.StaticFields.GetObjectValue("sngViewCart.Lcom/singular/sdk/Events;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Separate from Attributes.class_ref, since each class resolves its own Java class through
        /// its own _members.
        /// </summary>
        internal static global::System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Same member table the static accessors of this class use, exposed to the base class for
        /// instance calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Describes this exact Java class for the runtime's dispatch choice, as in Attributes.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed type registered for Events in _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wrapping constructor used by the runtime; transfer decides what happens to the incoming
        /// reference.
        /// </summary>
        internal Events(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Same contract as Attributes.EqualsName: one Java String argument, a boolean result, and
        /// the Java implementation of the actual constant runs.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("equalsName", "(Ljava/lang/String;)Z", "")]
        public unsafe bool EqualsName(string otherName)
        {
            // The new Java string is created before the try, so the finally only ever deletes a
            // reference that exists.
            IntPtr native_otherName = JNIEnv.NewString(otherName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_otherName);
                // The stack slot filled just above is the only argument, and it must match the
                // String parameter in the signature key.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("equalsName.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                // Deleting the local reference here keeps repeated comparisons from filling the
                // JNI local reference table.
                JNIEnv.DeleteLocalRef(native_otherName);
            }
        }

        /// <summary>
        /// Lookup by exact, case-sensitive Java name; an unknown name makes the Java valueOf throw,
        /// and that surfaces here as a managed exception.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/singular/sdk/Events;", "")]
        public static unsafe global::Com.Singular.Sdk.Events ValueOf(string name)
        {
            // Creation happens outside the try for the same reason as in Attributes.ValueOf.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                // The key pairs the method name with its JNI signature; both must match the Java
                // method exactly or the call fails at run time.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/singular/sdk/Events;", __args);
                // The returned local reference becomes owned by the Events wrapper, so it is not
                // deleted here.
                return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Events>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs whether valueOf returned or threw, freeing only the temporary name string.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <summary>
        /// New managed array of all Java Events constants in declaration order; it is independent
        /// of any earlier result.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("values", "()[Lcom/singular/sdk/Events;", "")]
        public static unsafe global::Com.Singular.Sdk.Events[] Values()
        {
            // null stands for the empty argument list. GetArray wraps each element as an Events
            // peer and then releases the array reference it was given.
            return (global::Com.Singular.Sdk.Events[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/singular/sdk/Events;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Singular.Sdk.Events));
        }

        /// <summary>
        /// Shared member table for Events, built once at type initialization. Its class name must
        /// match the RegisterAttribute on Events.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/singular/sdk/Events", typeof(global::Com.Singular.Sdk.Events));
    }
}
