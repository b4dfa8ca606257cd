/*
 * Wraps a Java content-card object so managed code can create one, read its twelve fields and ask
 * it for a copy built from new values; every call crosses into the Java runtime through JNI. All
 * method lookups go through the static _members table, which ties the Java class name to this
 * managed type. The public constructor and Copy turn their twelve arguments into JNI values in one
 * fixed order that must match the Java signature, call into Java, then free the local references
 * they created. Each getter and componentN method calls one argument-less Java method and converts
 * its result, handing the returned local reference to the conversion so it is released.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget
{
    /// <summary>
    /// Binds this type to the named Java class; with DoNotGenerateAcw no Java wrapper class is
    /// produced for it, so the Java class itself must exist at run time.
    /// </summary>
    [Register("com/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/ContentCardResponse", DoNotGenerateAcw = true)]
    public sealed class ContentCardResponse : Java.Lang.Object
    {
        /// <summary>
        /// Handle of the Java class resolved through _members; it hides the base class_ref so code
        /// in this assembly reaches this class rather than java.lang.Object.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the shared table to the Java.Lang.Object base so its helpers resolve members on
        /// this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Same class handle as class_ref, reported to the base type together with ThresholdType
        /// when it decides how calls on this peer are dispatched.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed type paired with ThresholdClass; both come from _members, so they always
        /// describe the same class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one; GetObject in Copy uses this path,
        /// and transfer says whether this wrapper takes over the given reference.
        /// </summary>
        internal ContentCardResponse(nint javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        /// <summary>
        /// One static table per class; its JNI name must match the Register attribute, because
        /// every method id below, such as getTitle.()Ljava/lang/String;, is resolved against this
        /// class and a mismatch sends lookups to the wrong or a missing class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers(
            "com/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/ContentCardResponse",
            typeof(ContentCardResponse));

        /// <summary>
        /// Creates a new Java object from twelve values; in the JNI signature Z is the bool in
        /// position eight, followed by the Integer, the Map, the List and a final String.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;)V", "")]
        public unsafe ContentCardResponse(
            string contentCardKey,
            string title,
            string subtitle,
            string betType,
            string cardLabel,
            string backgroundImageUrl,
            string logoUrl,
            bool enableBetCount,
            global::Java.Lang.Integer sortOrder,
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> sortOrderMap,
            global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.ContentCardSelectionResponse> selections,
            string endDate) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor ran with a zero handle, so a nonzero handle here means this
            // peer is already bound to a Java object and creating a second one must be skipped.
            if ((((global::Java.Lang.Object)this).Handle != (IntPtr)0))
            {
                return;
            }

            // Each string becomes a JNI local reference owned by this method; the finally block
            // deletes them, so none may be kept after the call.
            nint native_contentCardKey = global::Android.Runtime.JNIEnv.NewString(contentCardKey);
            nint native_title = global::Android.Runtime.JNIEnv.NewString(title);
            nint native_subtitle = global::Android.Runtime.JNIEnv.NewString(subtitle);
            nint native_betType = global::Android.Runtime.JNIEnv.NewString(betType);
            nint native_cardLabel = global::Android.Runtime.JNIEnv.NewString(cardLabel);
            nint native_backgroundImageUrl = global::Android.Runtime.JNIEnv.NewString(backgroundImageUrl);
            nint native_logoUrl = global::Android.Runtime.JNIEnv.NewString(logoUrl);
            // The dictionary and list are turned into Java Map and List local references that the
            // finally block also deletes.
            nint native_sortOrderMap = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle(sortOrderMap);
            nint native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.ContentCardSelectionResponse>.ToLocalJniHandle(selections);
            nint native_endDate = global::Android.Runtime.JNIEnv.NewString(endDate);

            try
            {
                const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;)V";
                // Twelve stack slots, one per Java parameter: slot i carries parameter i+1, so
                // reordering the assignments below would feed values into the wrong Java fields.
                var __jniArgs = stackalloc global::Java.Interop.JniArgumentValue[12];
                __jniArgs[0] = new JniArgumentValue(native_contentCardKey);
                __jniArgs[1] = new JniArgumentValue(native_title);
                __jniArgs[2] = new JniArgumentValue(native_subtitle);
                __jniArgs[3] = new JniArgumentValue(native_betType);
                __jniArgs[4] = new JniArgumentValue(native_cardLabel);
                __jniArgs[5] = new JniArgumentValue(native_backgroundImageUrl);
                __jniArgs[6] = new JniArgumentValue(native_logoUrl);
                // Passed as a JNI boolean, not a handle, so it needs no cleanup.
                __jniArgs[7] = new JniArgumentValue(enableBetCount);
                // sortOrder is already a Java peer, so its own handle goes in directly and a null
                // sortOrder becomes a zero handle. No local reference is made, which is why
                // finally deletes nothing for it and only keeps the peer alive.
                __jniArgs[8] = new JniArgumentValue(sortOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object)sortOrder).Handle);
                __jniArgs[9] = new JniArgumentValue(native_sortOrderMap);
                __jniArgs[10] = new JniArgumentValue(native_selections);
                __jniArgs[11] = new JniArgumentValue(native_endDate);
                // StartCreateInstance yields the new object's local reference, SetHandle with
                // TransferLocalRef makes this peer own it, and FinishCreateInstance then completes
                // creation for this peer; the three calls must stay in this order.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __jniArgs);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __jniArgs);
            }
            finally
            {
                // Runs even when the Java call throws; the eight strings plus the map and list are
                // exactly the local references this constructor created.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_contentCardKey);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_title);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_subtitle);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_betType);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardLabel);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_backgroundImageUrl);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_logoUrl);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_sortOrderMap);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_selections);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_endDate);
                // Keeps the managed arguments reachable until the Java call has finished with the
                // handles taken from them.
                global::System.GC.KeepAlive(sortOrder);
                global::System.GC.KeepAlive(sortOrderMap);
                global::System.GC.KeepAlive(selections);
            }
        }

        /// <summary>
        /// Every read calls the Java getter again; nothing is cached on the managed side, so two
        /// reads make two JNI calls.
        /// </summary>
        public unsafe string BackgroundImageUrl {
            [Register("getBackgroundImageUrl", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getBackgroundImageUrl.()Ljava/lang/String;";
                // Nonvirtual call to this exact Java class's getter; the managed class is sealed,
                // so no managed override exists.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // GetString converts the Java string and, because of TransferLocalRef, also
                // releases the returned local reference, so no explicit cleanup follows.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read from Java on each access and converted like BackgroundImageUrl.
        /// </summary>
        public unsafe string BetType {
            [Register("getBetType", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getBetType.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read from Java on each access and converted like BackgroundImageUrl.
        /// </summary>
        public unsafe string CardLabel {
            [Register("getCardLabel", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getCardLabel.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read from Java on each access; this is the first value given to the constructor and to
        /// Copy.
        /// </summary>
        public unsafe string ContentCardKey {
            [Register("getContentCardKey", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getContentCardKey.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A primitive result comes back directly as a bool; there is no handle to convert or
        /// release.
        /// </summary>
        public unsafe bool EnableBetCount {
            [Register("getEnableBetCount", "()Z", "")]
            get
            {
                const string __id = "getEnableBetCount.()Z";
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            }
        }

        /// <summary>
        /// Returned as the string the Java object holds; nothing here parses it as a date.
        /// </summary>
        public unsafe string EndDate {
            [Register("getEndDate", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getEndDate.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string LogoUrl {
            [Register("getLogoUrl", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getLogoUrl.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the returned Java List as an IList of ContentCardSelectionResponse peers; with
        /// TransferLocalRef the wrapper takes over the local reference, and reads through it go to
        /// the Java list.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.ContentCardSelectionResponse> Selections {
            [Register("getSelections", "()Ljava/util/List;", "")]
            get
            {
                const string __id = "getSelections.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.ContentCardSelectionResponse>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A boxed Java Integer rather than an int, so the value can be absent; GetObject wraps the
        /// returned handle as an Integer peer.
        /// </summary>
        public unsafe global::Java.Lang.Integer SortOrder {
            [Register("getSortOrder", "()Ljava/lang/Integer;", "")]
            get
            {
                const string __id = "getSortOrder.()Ljava/lang/Integer;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the returned Java Map as a dictionary of string keys to Java Integer values,
        /// taking over the local reference.
        /// </summary>
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> SortOrderMap {
            [Register("getSortOrderMap", "()Ljava/util/Map;", "")]
            get
            {
                const string __id = "getSortOrderMap.()Ljava/util/Map;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read from Java on each access and converted like BackgroundImageUrl.
        /// </summary>
        public unsafe string Subtitle {
            [Register("getSubtitle", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getSubtitle.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read from Java on each access and converted like BackgroundImageUrl.
        /// </summary>
        public unsafe string Title {
            [Register("getTitle", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getTitle.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// component1 to component12 each call the Java method of that name; their return types
        /// follow the constructor's twelve parameters in order, and each result is converted as the
        /// getter of the same type converts it.
        /// </summary>
        [Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1()
        {
            const string __id = "component1.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Map result, matching constructor position ten, wrapped the same way as SortOrderMap.
        /// </summary>
        [Register("component10", "()Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> Component10()
        {
            const string __id = "component10.()Ljava/util/Map;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// List result, matching constructor position eleven, wrapped as in Selections.
        /// </summary>
        [Register("component11", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.ContentCardSelectionResponse> Component11()
        {
            const string __id = "component11.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.ContentCardSelectionResponse>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The last String position, after the List.
        /// </summary>
        [Register("component12", "()Ljava/lang/String;", "")]
        public unsafe string Component12()
        {
            const string __id = "component12.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// String results for positions two to seven are each converted through GetString,
        /// releasing the returned local reference.
        /// </summary>
        [Register("component2", "()Ljava/lang/String;", "")]
        public unsafe string Component2()
        {
            const string __id = "component2.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component3", "()Ljava/lang/String;", "")]
        public unsafe string Component3()
        {
            const string __id = "component3.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component4", "()Ljava/lang/String;", "")]
        public unsafe string Component4()
        {
            const string __id = "component4.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component5", "()Ljava/lang/String;", "")]
        public unsafe string Component5()
        {
            const string __id = "component5.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component6", "()Ljava/lang/String;", "")]
        public unsafe string Component6()
        {
            const string __id = "component6.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component7", "()Ljava/lang/String;", "")]
        public unsafe string Component7()
        {
            const string __id = "component7.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Position eight, the only bool, returned without any handle.
        /// </summary>
        [Register("component8", "()Z", "")]
        public unsafe bool Component8()
        {
            const string __id = "component8.()Z";
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
        }

        /// <summary>
        /// Position nine, the boxed Integer, wrapped through GetObject as in SortOrder.
        /// </summary>
        [Register("component9", "()Ljava/lang/Integer;", "")]
        public unsafe global::Java.Lang.Integer Component9()
        {
            const string __id = "component9.()Ljava/lang/Integer;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Asks this Java object for a new instance built from twelve values. All twelve are passed
        /// explicitly, so to keep a field unchanged a caller reads it first, for example Title, and
        /// passes it back.
        /// </summary>
        [Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/ContentCardResponse;", "")]
        public unsafe global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.ContentCardResponse Copy(
            string contentCardKey,
            string title,
            string subtitle,
            string betType,
            string cardLabel,
            string backgroundImageUrl,
            string logoUrl,
            bool enableBetCount,
            global::Java.Lang.Integer sortOrder,
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> sortOrderMap,
            global::System.Collections.Generic.IList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.ContentCardSelectionResponse> selections,
            string endDate)
        {
            // Same marshalling as the constructor: strings, map and list become local references
            // released in finally, while sortOrder lends its existing handle.
            nint native_contentCardKey = global::Android.Runtime.JNIEnv.NewString(contentCardKey);
            nint native_title = global::Android.Runtime.JNIEnv.NewString(title);
            nint native_subtitle = global::Android.Runtime.JNIEnv.NewString(subtitle);
            nint native_betType = global::Android.Runtime.JNIEnv.NewString(betType);
            nint native_cardLabel = global::Android.Runtime.JNIEnv.NewString(cardLabel);
            nint native_backgroundImageUrl = global::Android.Runtime.JNIEnv.NewString(backgroundImageUrl);
            nint native_logoUrl = global::Android.Runtime.JNIEnv.NewString(logoUrl);
            nint native_sortOrderMap = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle(sortOrderMap);
            nint native_selections = global::Android.Runtime.JavaList<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.ContentCardSelectionResponse>.ToLocalJniHandle(selections);
            nint native_endDate = global::Android.Runtime.JNIEnv.NewString(endDate);

            try
            {
                // Unlike the constructor id, this one carries the method name and the
                // ContentCardResponse return type.
                const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/util/Map;Ljava/util/List;Ljava/lang/String;)Lcom/mirilor/xit/gaming/sportsbook/networking/api/contract/merchwidget/ContentCardResponse;";
                var __jniArgs = stackalloc global::Java.Interop.JniArgumentValue[12];
                __jniArgs[0] = new JniArgumentValue(native_contentCardKey);
                __jniArgs[1] = new JniArgumentValue(native_title);
                __jniArgs[2] = new JniArgumentValue(native_subtitle);
                __jniArgs[3] = new JniArgumentValue(native_betType);
                __jniArgs[4] = new JniArgumentValue(native_cardLabel);
                __jniArgs[5] = new JniArgumentValue(native_backgroundImageUrl);
                __jniArgs[6] = new JniArgumentValue(native_logoUrl);
                __jniArgs[7] = new JniArgumentValue(enableBetCount);
                __jniArgs[8] = new JniArgumentValue(sortOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object)sortOrder).Handle);
                __jniArgs[9] = new JniArgumentValue(native_sortOrderMap);
                __jniArgs[10] = new JniArgumentValue(native_selections);
                __jniArgs[11] = new JniArgumentValue(native_endDate);
                // Runs the Java copy method on this instance with the twelve prepared arguments.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __jniArgs);
                // Wraps the returned handle as a ContentCardResponse peer and, with
                // TransferLocalRef, takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Merchwidget.ContentCardResponse>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes every local reference created above, also when the call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_contentCardKey);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_title);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_subtitle);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_betType);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_cardLabel);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_backgroundImageUrl);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_logoUrl);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_sortOrderMap);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_selections);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_endDate);
                // Keeps the arguments whose handles were used reachable until the Java call has
                // returned.
                global::System.GC.KeepAlive(sortOrder);
                global::System.GC.KeepAlive(sortOrderMap);
                global::System.GC.KeepAlive(selections);
            }
        }
    }
}
