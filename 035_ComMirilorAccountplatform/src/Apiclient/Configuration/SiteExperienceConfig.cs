/*
 * Wraps a Java object through JNI, so that C# code can build, read and copy a configuration of 49
 * object-valued entries and look up a site experience by string. The Java object holds all the
 * state. The constructor sends 49 argument handles to the Java constructor, and Copy sends the
 * same 49 to a Java copy method. Every property getter and every ComponentN method makes one call
 * with no arguments to a Java method through the shared _members table, and none caches its
 * result. SiteConfig passes one Java string and returns an interface wrapper. The nested Companion
 * class wraps a second Java class in the same way.
 */
using Android.Runtime;
using Com.Mirilor.Accountplatform.Apiclient.Configuration;
using Java.Interop;
using Kotlin.Jvm.Internal;
using System;

namespace Com.Mirilor.Accountplatform.Apiclient.Configuration
{
    /// <summary>
    /// The Register attribute binds this managed type to the named Java class. DoNotGenerateAcw =
    /// true means no Java wrapper class is produced for this type, so the named Java class must
    /// already exist at runtime.
    /// </summary>
    [Android.Runtime.Register("com/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig", DoNotGenerateAcw = true)]
    public sealed class SiteExperienceConfig : global::Java.Lang.Object, global::Java.IO.ISerializable
    {
        /// <summary>
        /// This constant is bound to the Java field name serialVersionUID. Because it is a C#
        /// const, callers compile the value 1 into their own code. Editing it here changes neither
        /// those callers nor the field in the Java class.
        /// </summary>
        [Android.Runtime.RegisterAttribute("serialVersionUID")]
        public const long SerialVersionUID = 1L;

        /// <summary>
        /// Returns the JNI class reference that _members holds for the Java class. _members owns
        /// the reference, so callers may use the handle but must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the static _members table, so each lookup through the
        /// base resolves against this Java class. All instances share one table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports the JNI class of this binding to the Java.Lang.Object base machinery. The value
        /// is the same handle that class_ref returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports the managed type recorded in _members, which is typeof(SiteExperienceConfig) as
        /// passed in the _members initializer.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. The transfer argument
        /// decides whether the new wrapper takes over javaReference or leaves it with the caller.
        /// This is the constructor form that Java.Lang.Object.GetObject needs, for example when
        /// Copy wraps its result.
        /// </summary>
        internal SiteExperienceConfig(
            IntPtr javaReference,
            JniHandleOwnership transfer
        ) : base(
            javaReference,
            transfer)
        { }

        /// <summary>
        /// The JNI signature lists 49 parameter types in the same order as the C# parameters, and V
        /// marks a void constructor. If a parameter is added, removed or reordered, this attribute,
        /// __id and the __args slots must all change together, or the Java constructor is not found
        /// at runtime.
        /// </summary>
        [Android.Runtime.Register(".ctor", "(Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;)V", "")]
        public unsafe SiteExperienceConfig(USAZSBClass usSb, USCsGALVEREL usCsGalverel, USCsGALVEREL usPaCsGalverel, USPACSClass usVaSb, USAZSBClass usMiSb, USAZSBClass usTnSb, USAZSBClass usNjSb, USAZSBClass usWvSb, USPACSClass usPaSb, USAZSBClass usInSb, USAZSBClass usNhSb, USAZSBClass usIaSb, USAZSBClass usCoSb, USAZSBClass usILSb, UsOrSb usOrSb, UsOrSb usWySb, USAZSBClass usAzSb, UsCT usCTSb, UsCT usCtfxSb, USAZSBClass usLaSb, USAZSBClass usNySb, USAZSBClass usPRSb, CAOnCS caOnSb, USKSClass usWatl, USKSClass usKs, USKSClass usMd, USKSClass usOh, USAZSBClass usVASBEnt, USAZSBClass usMISBEnt, USAZSBClass usTNSBEnt, USAZSBClass usNJSBEnt, USAZSBClass usWVSBEnt, USAZSBClass usPASBEnt, USAZSBClass usINSBEnt, USAZSBClass usIASBEnt, USAZSBClass usCOSBEnt, USAZSBClass usILSBEnt, USAZSBClass usCS, USAZSBClass usNjCS, USPACSClass usPaCS, USAZSBClass usWvCS, USAZSBClass usMiCS, UsCT usCTCS, UsCT usCtfxCS, CAOnCS caOnCS, UsCT usCT, UsCT usCTDFS, USKSClass usNjPkr, CAOnCS siteExperienceConfigDefault)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // __id repeats the signature from the Register attribute exactly. StartCreateInstance
            // and FinishCreateInstance both use it to find the Java constructor.
            const string __id = "(Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;)V";

            // The base constructor receives IntPtr.Zero, so Handle is normally zero at this point.
            // If a Java object is already bound, the method returns early so that a second Java
            // instance is never created.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                // The stack buffer has exactly 49 slots, one for each descriptor in __id. Slot i
                // carries the C# parameter at position i; for example, slot 14 carries usOrSb and
                // slot 48 carries siteExperienceConfigDefault.
                JniArgumentValue* __args = stackalloc JniArgumentValue[49];
                // A null argument becomes IntPtr.Zero, which JNI passes to Java as null. Any other
                // argument contributes the raw handle of its Java peer, reached through the cast
                // to Java.Lang.Object. The raw handle does not keep the peer alive, which is why
                // the finally block exists.
                __args[0] = new JniArgumentValue((usSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usSb).Handle);
                // Slots 1 and 2 are the only two of type USCsGALVEREL. Swapping usCsGalverel and
                // usPaCsGalverel at a call site still compiles and passes the Java type check, so
                // the order at each call site matters.
                __args[1] = new JniArgumentValue((usCsGalverel == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCsGalverel).Handle);
                __args[2] = new JniArgumentValue((usPaCsGalverel == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usPaCsGalverel).Handle);
                __args[3] = new JniArgumentValue((usVaSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usVaSb).Handle);
                __args[4] = new JniArgumentValue((usMiSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usMiSb).Handle);
                __args[5] = new JniArgumentValue((usTnSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usTnSb).Handle);
                __args[6] = new JniArgumentValue((usNjSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usNjSb).Handle);
                __args[7] = new JniArgumentValue((usWvSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usWvSb).Handle);
                __args[8] = new JniArgumentValue((usPaSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usPaSb).Handle);
                __args[9] = new JniArgumentValue((usInSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usInSb).Handle);
                __args[10] = new JniArgumentValue((usNhSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usNhSb).Handle);
                __args[11] = new JniArgumentValue((usIaSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usIaSb).Handle);
                __args[12] = new JniArgumentValue((usCoSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCoSb).Handle);
                __args[13] = new JniArgumentValue((usILSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usILSb).Handle);
                // Slots 14 and 15 have type UsOrSb and slots 17 and 18 have type UsCT. Each pair
                // repeats a type, so the compiler cannot catch two neighbours swapped within a
                // pair.
                __args[14] = new JniArgumentValue((usOrSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usOrSb).Handle);
                __args[15] = new JniArgumentValue((usWySb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usWySb).Handle);
                __args[16] = new JniArgumentValue((usAzSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usAzSb).Handle);
                __args[17] = new JniArgumentValue((usCTSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCTSb).Handle);
                __args[18] = new JniArgumentValue((usCtfxSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCtfxSb).Handle);
                __args[19] = new JniArgumentValue((usLaSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usLaSb).Handle);
                __args[20] = new JniArgumentValue((usNySb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usNySb).Handle);
                __args[21] = new JniArgumentValue((usPRSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usPRSb).Handle);
                // Slot 22 (caOnSb) is the first of three CAOnCS values. The other two are caOnCS
                // at slot 44 and siteExperienceConfigDefault at slot 48.
                __args[22] = new JniArgumentValue((caOnSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)caOnSb).Handle);
                // Slots 23 to 26 hold four USKSClass values, usWatl, usKs, usMd and usOh. Slot 47,
                // usNjPkr, is the only other one of that type.
                __args[23] = new JniArgumentValue((usWatl == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usWatl).Handle);
                __args[24] = new JniArgumentValue((usKs == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usKs).Handle);
                __args[25] = new JniArgumentValue((usMd == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usMd).Handle);
                __args[26] = new JniArgumentValue((usOh == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usOh).Handle);
                __args[27] = new JniArgumentValue((usVASBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usVASBEnt).Handle);
                __args[28] = new JniArgumentValue((usMISBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usMISBEnt).Handle);
                __args[29] = new JniArgumentValue((usTNSBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usTNSBEnt).Handle);
                __args[30] = new JniArgumentValue((usNJSBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usNJSBEnt).Handle);
                __args[31] = new JniArgumentValue((usWVSBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usWVSBEnt).Handle);
                __args[32] = new JniArgumentValue((usPASBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usPASBEnt).Handle);
                __args[33] = new JniArgumentValue((usINSBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usINSBEnt).Handle);
                __args[34] = new JniArgumentValue((usIASBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usIASBEnt).Handle);
                __args[35] = new JniArgumentValue((usCOSBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCOSBEnt).Handle);
                __args[36] = new JniArgumentValue((usILSBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usILSBEnt).Handle);
                __args[37] = new JniArgumentValue((usCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCS).Handle);
                __args[38] = new JniArgumentValue((usNjCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usNjCS).Handle);
                __args[39] = new JniArgumentValue((usPaCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usPaCS).Handle);
                __args[40] = new JniArgumentValue((usWvCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usWvCS).Handle);
                __args[41] = new JniArgumentValue((usMiCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usMiCS).Handle);
                __args[42] = new JniArgumentValue((usCTCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCTCS).Handle);
                __args[43] = new JniArgumentValue((usCtfxCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCtfxCS).Handle);
                __args[44] = new JniArgumentValue((caOnCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)caOnCS).Handle);
                __args[45] = new JniArgumentValue((usCT == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCT).Handle);
                __args[46] = new JniArgumentValue((usCTDFS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCTDFS).Handle);
                __args[47] = new JniArgumentValue((usNjPkr == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usNjPkr).Handle);
                // The last slot, index 48, matches the final descriptor before ")V". The buffer
                // has no slot 49, so a 50th argument would need a larger buffer.
                __args[48] = new JniArgumentValue((siteExperienceConfigDefault == null) ? IntPtr.Zero : ((global::Java.Lang.Object)siteExperienceConfigDefault).Handle);
                // Allocates the Java object for GetType() without running its constructor yet, and
                // returns a local reference to that object.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // Binds this wrapper to the new object and takes over the local reference. The
                // binding happens before FinishCreateInstance, so the runtime can already map the
                // Java object to this wrapper while the Java constructor runs.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the allocated object with the 49 argument slots. If
                // it throws, the finally block below still runs.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // The 49 KeepAlive calls keep each managed argument reachable until the JNI calls
                // have finished. Without them, a collected wrapper could release the Java
                // reference whose raw handle still sits in __args. A null argument makes KeepAlive
                // do nothing.
                global::System.GC.KeepAlive(usSb);
                global::System.GC.KeepAlive(usCsGalverel);
                global::System.GC.KeepAlive(usPaCsGalverel);
                global::System.GC.KeepAlive(usVaSb);
                global::System.GC.KeepAlive(usMiSb);
                global::System.GC.KeepAlive(usTnSb);
                global::System.GC.KeepAlive(usNjSb);
                global::System.GC.KeepAlive(usWvSb);
                global::System.GC.KeepAlive(usPaSb);
                global::System.GC.KeepAlive(usInSb);
                global::System.GC.KeepAlive(usNhSb);
                global::System.GC.KeepAlive(usIaSb);
                global::System.GC.KeepAlive(usCoSb);
                global::System.GC.KeepAlive(usILSb);
                global::System.GC.KeepAlive(usOrSb);
                global::System.GC.KeepAlive(usWySb);
                global::System.GC.KeepAlive(usAzSb);
                global::System.GC.KeepAlive(usCTSb);
                global::System.GC.KeepAlive(usCtfxSb);
                global::System.GC.KeepAlive(usLaSb);
                global::System.GC.KeepAlive(usNySb);
                global::System.GC.KeepAlive(usPRSb);
                global::System.GC.KeepAlive(caOnSb);
                global::System.GC.KeepAlive(usWatl);
                global::System.GC.KeepAlive(usKs);
                global::System.GC.KeepAlive(usMd);
                global::System.GC.KeepAlive(usOh);
                global::System.GC.KeepAlive(usVASBEnt);
                global::System.GC.KeepAlive(usMISBEnt);
                global::System.GC.KeepAlive(usTNSBEnt);
                global::System.GC.KeepAlive(usNJSBEnt);
                global::System.GC.KeepAlive(usWVSBEnt);
                global::System.GC.KeepAlive(usPASBEnt);
                global::System.GC.KeepAlive(usINSBEnt);
                global::System.GC.KeepAlive(usIASBEnt);
                global::System.GC.KeepAlive(usCOSBEnt);
                global::System.GC.KeepAlive(usILSBEnt);
                global::System.GC.KeepAlive(usCS);
                global::System.GC.KeepAlive(usNjCS);
                global::System.GC.KeepAlive(usPaCS);
                global::System.GC.KeepAlive(usWvCS);
                global::System.GC.KeepAlive(usMiCS);
                global::System.GC.KeepAlive(usCTCS);
                global::System.GC.KeepAlive(usCtfxCS);
                global::System.GC.KeepAlive(caOnCS);
                global::System.GC.KeepAlive(usCT);
                global::System.GC.KeepAlive(usCTDFS);
                global::System.GC.KeepAlive(usNjPkr);
                global::System.GC.KeepAlive(siteExperienceConfigDefault);
            }
        }

        /// <summary>
        /// Reads the entry that shares its name and type with the constructor argument caOnCS (slot
        /// 44). The name differs from the type CAOnCS only in letter case, and C# keeps the two
        /// apart.
        /// </summary>
        public unsafe CAOnCS CaOnCS
        {
            // The getter is registered under the Java name getCaOnCS. JNI lookup is
            // case-sensitive, so this getter and getCaOnSb below resolve to different Java
            // methods.
            [Android.Runtime.Register("getCaOnCS", "()Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;", "")]
            get
            {
                // The lookup key is the method name, a dot, and the JNI signature; the getter
                // takes no arguments, so the signature starts with "()". Any mismatch with the
                // Java class makes the lookup fail at runtime.
                const string __id = "getCaOnCS.()Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;";
                // The call is nonvirtual with null arguments, and the wrapper takes over the
                // returned local reference. The ! suffix only silences the compiler's nullable
                // warning and adds no check at runtime.
                return global::Java.Lang.Object.GetObject<CAOnCS>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching constructor argument caOnSb at slot 22, which is also position
        /// 23 and so pairs with Component23. A new JNI call is made on every read.
        /// </summary>
        public unsafe CAOnCS CaOnSb
        {
            [Android.Runtime.Register("getCaOnSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;", "")]
            get
            {
                const string __id = "getCaOnSb.()Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;";
                return global::Java.Lang.Object.GetObject<CAOnCS>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching siteExperienceConfigDefault, the last constructor argument
        /// (slot 48). By position 49 it pairs with Component49.
        /// </summary>
        public unsafe CAOnCS SiteExperienceConfigDefault
        {
            [Android.Runtime.Register("getSiteExperienceConfigDefault", "()Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;", "")]
            get
            {
                const string __id = "getSiteExperienceConfigDefault.()Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;";
                return global::Java.Lang.Object.GetObject<CAOnCS>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usAzSb at slot 16, which is position 17 and pairs with
        /// Component17. It has the same type as most entries, USAZSBClass.
        /// </summary>
        public unsafe USAZSBClass UsAzSb
        {
            [Android.Runtime.Register("getUsAzSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsAzSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usCOSBEnt at slot 35, which pairs with Component36. Its Java
        /// getter is getUsCOSBEnt; the getter for usCoSb differs only in case.
        /// </summary>
        public unsafe USAZSBClass UsCOSBEnt
        {
            [Android.Runtime.Register("getUsCOSBEnt", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsCOSBEnt.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usCS at slot 37, which pairs with Component38.
        /// </summary>
        public unsafe USAZSBClass UsCS
        {
            [Android.Runtime.Register("getUsCS", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsCS.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// The property is named UsCT, the same as its type. C# permits this, and inside this class
        /// the name UsCT still resolves to the type where a type is expected. The value matches
        /// constructor argument usCT at slot 45, which pairs with Component46.
        /// </summary>
        public unsafe UsCT UsCT
        {
            [Android.Runtime.Register("getUsCT", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;", "")]
            get
            {
                const string __id = "getUsCT.()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;";
                return global::Java.Lang.Object.GetObject<UsCT>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usCTCS at slot 42, which pairs with Component43. It is one of
        /// six UsCT entries.
        /// </summary>
        public unsafe UsCT UsCTCS
        {
            [Android.Runtime.Register("getUsCTCS", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;", "")]
            get
            {
                const string __id = "getUsCTCS.()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;";
                return global::Java.Lang.Object.GetObject<UsCT>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usCTDFS at slot 46, which pairs with Component47.
        /// </summary>
        public unsafe UsCT UsCTDFS
        {
            [Android.Runtime.Register("getUsCTDFS", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;", "")]
            get
            {
                const string __id = "getUsCTDFS.()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;";
                return global::Java.Lang.Object.GetObject<UsCT>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usCTSb at slot 17, which pairs with Component18. Its neighbour
        /// at slot 18, usCtfxSb, has the same type.
        /// </summary>
        public unsafe UsCT UsCTSb
        {
            [Android.Runtime.Register("getUsCTSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;", "")]
            get
            {
                const string __id = "getUsCTSb.()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;";
                return global::Java.Lang.Object.GetObject<UsCT>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usCoSb at slot 12, which pairs with Component13. The Java
        /// getter getUsCoSb differs only in case from getUsCOSBEnt's prefix.
        /// </summary>
        public unsafe USAZSBClass UsCoSb
        {
            [Android.Runtime.Register("getUsCoSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsCoSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads usCsGalverel: slot 1, the same value as Component2.
        /// </summary>
        public unsafe USCsGALVEREL UsCsGalverel
        {
            [Android.Runtime.Register("getUsCsGalverel", "()Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;", "")]
            get
            {
                const string __id = "getUsCsGalverel.()Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;";
                return global::Java.Lang.Object.GetObject<USCsGALVEREL>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usCtfxCS at slot 43, which pairs with Component44.
        /// </summary>
        public unsafe UsCT UsCtfxCS
        {
            [Android.Runtime.Register("getUsCtfxCS", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;", "")]
            get
            {
                const string __id = "getUsCtfxCS.()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;";
                return global::Java.Lang.Object.GetObject<UsCT>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usCtfxSb at slot 18, which pairs with Component19.
        /// </summary>
        public unsafe UsCT UsCtfxSb
        {
            [Android.Runtime.Register("getUsCtfxSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;", "")]
            get
            {
                const string __id = "getUsCtfxSb.()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;";
                return global::Java.Lang.Object.GetObject<UsCT>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usIASBEnt at slot 34, which pairs with Component35. The getter
        /// for usIaSb has a similar name but is a separate Java method.
        /// </summary>
        public unsafe USAZSBClass UsIASBEnt
        {
            [Android.Runtime.Register("getUsIASBEnt", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsIASBEnt.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usILSBEnt at slot 36, which pairs with Component37.
        /// </summary>
        public unsafe USAZSBClass UsILSBEnt
        {
            [Android.Runtime.Register("getUsILSBEnt", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsILSBEnt.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usILSb at slot 13, which pairs with Component14. Its C# name
        /// keeps the capital L, unlike UsIaSb and UsInSb.
        /// </summary>
        public unsafe USAZSBClass UsILSb
        {
            [Android.Runtime.Register("getUsILSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsILSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usINSBEnt at slot 33, which pairs with Component34.
        /// </summary>
        public unsafe USAZSBClass UsINSBEnt
        {
            [Android.Runtime.Register("getUsINSBEnt", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsINSBEnt.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usIaSb at slot 11, which pairs with Component12.
        /// </summary>
        public unsafe USAZSBClass UsIaSb
        {
            [Android.Runtime.Register("getUsIaSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsIaSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usInSb at slot 9, which pairs with Component10.
        /// </summary>
        public unsafe USAZSBClass UsInSb
        {
            [Android.Runtime.Register("getUsInSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsInSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usKs at slot 24, which pairs with Component25. It is one of
        /// five USKSClass entries.
        /// </summary>
        public unsafe USKSClass UsKs
        {
            [Android.Runtime.Register("getUsKs", "()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;", "")]
            get
            {
                const string __id = "getUsKs.()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;";
                return global::Java.Lang.Object.GetObject<USKSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usLaSb at slot 19, which pairs with Component20.
        /// </summary>
        public unsafe USAZSBClass UsLaSb
        {
            [Android.Runtime.Register("getUsLaSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsLaSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usMISBEnt at slot 28, which pairs with Component29.
        /// </summary>
        public unsafe USAZSBClass UsMISBEnt
        {
            [Android.Runtime.Register("getUsMISBEnt", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsMISBEnt.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usMd at slot 25, which pairs with Component26. Its type is
        /// USKSClass.
        /// </summary>
        public unsafe USKSClass UsMd
        {
            [Android.Runtime.Register("getUsMd", "()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;", "")]
            get
            {
                const string __id = "getUsMd.()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;";
                return global::Java.Lang.Object.GetObject<USKSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usMiCS at slot 41, which pairs with Component42.
        /// </summary>
        public unsafe USAZSBClass UsMiCS
        {
            [Android.Runtime.Register("getUsMiCS", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsMiCS.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usMiSb at slot 4, which pairs with Component5.
        /// </summary>
        public unsafe USAZSBClass UsMiSb
        {
            [Android.Runtime.Register("getUsMiSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsMiSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usNJSBEnt at slot 30, which pairs with Component31.
        /// </summary>
        public unsafe USAZSBClass UsNJSBEnt
        {
            [Android.Runtime.Register("getUsNJSBEnt", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsNJSBEnt.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usNhSb at slot 10, which pairs with Component11.
        /// </summary>
        public unsafe USAZSBClass UsNhSb
        {
            [Android.Runtime.Register("getUsNhSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsNhSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usNjCS at slot 38, which pairs with Component39.
        /// </summary>
        public unsafe USAZSBClass UsNjCS
        {
            [Android.Runtime.Register("getUsNjCS", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsNjCS.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usNjPkr at slot 47, which pairs with Component48. It is the
        /// last USKSClass entry.
        /// </summary>
        public unsafe USKSClass UsNjPkr
        {
            [Android.Runtime.Register("getUsNjPkr", "()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;", "")]
            get
            {
                const string __id = "getUsNjPkr.()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;";
                return global::Java.Lang.Object.GetObject<USKSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usNjSb at slot 6, which pairs with Component7.
        /// </summary>
        public unsafe USAZSBClass UsNjSb
        {
            [Android.Runtime.Register("getUsNjSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsNjSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usNySb at slot 20, which pairs with Component21.
        /// </summary>
        public unsafe USAZSBClass UsNySb
        {
            [Android.Runtime.Register("getUsNySb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsNySb.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usOh at slot 26, which pairs with Component27. Its type is
        /// USKSClass.
        /// </summary>
        public unsafe USKSClass UsOh
        {
            [Android.Runtime.Register("getUsOh", "()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;", "")]
            get
            {
                const string __id = "getUsOh.()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;";
                return global::Java.Lang.Object.GetObject<USKSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Like UsCT, this property has the same name as its type, UsOrSb. It matches constructor
        /// argument usOrSb at slot 14, which pairs with Component15.
        /// </summary>
        public unsafe UsOrSb UsOrSb
        {
            [Android.Runtime.Register("getUsOrSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;", "")]
            get
            {
                const string __id = "getUsOrSb.()Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;";
                return global::Java.Lang.Object.GetObject<UsOrSb>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usPASBEnt at slot 32, which pairs with Component33.
        /// </summary>
        public unsafe USAZSBClass UsPASBEnt
        {
            [Android.Runtime.Register("getUsPASBEnt", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsPASBEnt.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usPRSb at slot 21, which pairs with Component22.
        /// </summary>
        public unsafe USAZSBClass UsPRSb
        {
            [Android.Runtime.Register("getUsPRSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsPRSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usPaCS at slot 39, which pairs with Component40. Its type is
        /// USPACSClass, not USAZSBClass.
        /// </summary>
        public unsafe USPACSClass UsPaCS
        {
            [Android.Runtime.Register("getUsPaCS", "()Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;", "")]
            get
            {
                const string __id = "getUsPaCS.()Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;";
                return global::Java.Lang.Object.GetObject<USPACSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads usPaCsGalverel: slot 2, the same value as Component3.
        /// </summary>
        public unsafe USCsGALVEREL UsPaCsGalverel
        {
            [Android.Runtime.Register("getUsPaCsGalverel", "()Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;", "")]
            get
            {
                const string __id = "getUsPaCsGalverel.()Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;";
                return global::Java.Lang.Object.GetObject<USCsGALVEREL>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usPaSb at slot 8, which pairs with Component9. Its type is
        /// USPACSClass.
        /// </summary>
        public unsafe USPACSClass UsPaSb
        {
            [Android.Runtime.Register("getUsPaSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;", "")]
            get
            {
                const string __id = "getUsPaSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;";
                return global::Java.Lang.Object.GetObject<USPACSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usSb, the first constructor argument (slot 0), which pairs with
        /// Component1.
        /// </summary>
        public unsafe USAZSBClass UsSb
        {
            [Android.Runtime.Register("getUsSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usTNSBEnt at slot 29, which pairs with Component30.
        /// </summary>
        public unsafe USAZSBClass UsTNSBEnt
        {
            [Android.Runtime.Register("getUsTNSBEnt", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsTNSBEnt.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usTnSb at slot 5, which pairs with Component6.
        /// </summary>
        public unsafe USAZSBClass UsTnSb
        {
            [Android.Runtime.Register("getUsTnSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsTnSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usVASBEnt at slot 27, which pairs with Component28.
        /// </summary>
        public unsafe USAZSBClass UsVASBEnt
        {
            [Android.Runtime.Register("getUsVASBEnt", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsVASBEnt.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usVaSb at slot 3, which pairs with Component4. Its type is
        /// USPACSClass.
        /// </summary>
        public unsafe USPACSClass UsVaSb
        {
            [Android.Runtime.Register("getUsVaSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;", "")]
            get
            {
                const string __id = "getUsVaSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;";
                return global::Java.Lang.Object.GetObject<USPACSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usWVSBEnt at slot 31, which pairs with Component32.
        /// </summary>
        public unsafe USAZSBClass UsWVSBEnt
        {
            [Android.Runtime.Register("getUsWVSBEnt", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsWVSBEnt.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usWatl at slot 23, which pairs with Component24. It is the
        /// first USKSClass entry in constructor order.
        /// </summary>
        public unsafe USKSClass UsWatl
        {
            [Android.Runtime.Register("getUsWatl", "()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;", "")]
            get
            {
                const string __id = "getUsWatl.()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;";
                return global::Java.Lang.Object.GetObject<USKSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usWvCS at slot 40, which pairs with Component41.
        /// </summary>
        public unsafe USAZSBClass UsWvCS
        {
            [Android.Runtime.Register("getUsWvCS", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsWvCS.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usWvSb at slot 7, which pairs with Component8.
        /// </summary>
        public unsafe USAZSBClass UsWvSb
        {
            [Android.Runtime.Register("getUsWvSb", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
            get
            {
                const string __id = "getUsWvSb.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
                return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        /// <summary>
        /// Reads the entry matching usWySb at slot 15, which pairs with Component16. Its type is
        /// UsOrSb.
        /// </summary>
        public unsafe UsOrSb UsWySb
        {
            [Android.Runtime.Register("getUsWySb", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;", "")]
            get
            {
                const string __id = "getUsWySb.()Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;";
                return global::Java.Lang.Object.GetObject<UsOrSb>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// The ComponentN methods are listed in string order (1, 10, 11 … 19, 2, 20 …), not numeric
        /// order. Under Kotlin's componentN numbering, component N returns the Nth constructor
        /// value, so Component1 pairs with usSb at slot 0. Its return type, USAZSBClass, matches
        /// that slot.
        /// </summary>
        [Android.Runtime.Register("component1", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component1()
        {
            const string __id = "component1.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            // Same call pattern as the getters: a nonvirtual call with no arguments, whose result
            // is wrapped with TransferLocalRef.
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component10 pairs with slot 9, usInSb, whose type USAZSBClass matches.
        /// </summary>
        [Android.Runtime.Register("component10", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component10()
        {
            const string __id = "component10.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component11 pairs with slot 10, usNhSb.
        /// </summary>
        [Android.Runtime.Register("component11", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component11()
        {
            const string __id = "component11.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component12 pairs with slot 11, usIaSb.
        /// </summary>
        [Android.Runtime.Register("component12", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component12()
        {
            const string __id = "component12.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component13 pairs with slot 12, usCoSb.
        /// </summary>
        [Android.Runtime.Register("component13", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component13()
        {
            const string __id = "component13.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component14 pairs with slot 13, usILSb.
        /// </summary>
        [Android.Runtime.Register("component14", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component14()
        {
            const string __id = "component14.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component15 returns UsOrSb, which matches slot 14, usOrSb, the first entry of that type.
        /// </summary>
        [Android.Runtime.Register("component15", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;", "")]
        public unsafe UsOrSb Component15()
        {
            const string __id = "component15.()Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;";
            return global::Java.Lang.Object.GetObject<UsOrSb>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component16 returns UsOrSb, which matches slot 15, usWySb.
        /// </summary>
        [Android.Runtime.Register("component16", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;", "")]
        public unsafe UsOrSb Component16()
        {
            const string __id = "component16.()Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;";
            return global::Java.Lang.Object.GetObject<UsOrSb>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component17 pairs with slot 16, usAzSb.
        /// </summary>
        [Android.Runtime.Register("component17", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component17()
        {
            const string __id = "component17.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component18 returns UsCT, which matches slot 17, usCTSb.
        /// </summary>
        [Android.Runtime.Register("component18", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;", "")]
        public unsafe UsCT Component18()
        {
            const string __id = "component18.()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;";
            return global::Java.Lang.Object.GetObject<UsCT>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component19 returns UsCT, which matches slot 18, usCtfxSb.
        /// </summary>
        [Android.Runtime.Register("component19", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;", "")]
        public unsafe UsCT Component19()
        {
            const string __id = "component19.()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;";
            return global::Java.Lang.Object.GetObject<UsCT>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Returns usCsGalverel, the same as UsCsGalverel.
        /// </summary>
        [Android.Runtime.Register("component2", "()Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;", "")]
        public unsafe USCsGALVEREL Component2()
        {
            const string __id = "component2.()Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;";
            return global::Java.Lang.Object.GetObject<USCsGALVEREL>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component20 pairs with slot 19, usLaSb.
        /// </summary>
        [Android.Runtime.Register("component20", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component20()
        {
            const string __id = "component20.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component21 pairs with slot 20, usNySb.
        /// </summary>
        [Android.Runtime.Register("component21", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component21()
        {
            const string __id = "component21.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component22 pairs with slot 21, usPRSb.
        /// </summary>
        [Android.Runtime.Register("component22", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component22()
        {
            const string __id = "component22.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component23 returns CAOnCS, which matches slot 22, caOnSb.
        /// </summary>
        [Android.Runtime.Register("component23", "()Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;", "")]
        public unsafe CAOnCS Component23()
        {
            const string __id = "component23.()Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;";
            return global::Java.Lang.Object.GetObject<CAOnCS>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component24 returns USKSClass, which matches slot 23, usWatl.
        /// </summary>
        [Android.Runtime.Register("component24", "()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;", "")]
        public unsafe USKSClass Component24()
        {
            const string __id = "component24.()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;";
            return global::Java.Lang.Object.GetObject<USKSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component25 returns USKSClass, which matches slot 24, usKs.
        /// </summary>
        [Android.Runtime.Register("component25", "()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;", "")]
        public unsafe USKSClass Component25()
        {
            const string __id = "component25.()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;";
            return global::Java.Lang.Object.GetObject<USKSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component26 returns USKSClass, which matches slot 25, usMd.
        /// </summary>
        [Android.Runtime.Register("component26", "()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;", "")]
        public unsafe USKSClass Component26()
        {
            const string __id = "component26.()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;";
            return global::Java.Lang.Object.GetObject<USKSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component27 returns USKSClass, which matches slot 26, usOh.
        /// </summary>
        [Android.Runtime.Register("component27", "()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;", "")]
        public unsafe USKSClass Component27()
        {
            const string __id = "component27.()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;";
            return global::Java.Lang.Object.GetObject<USKSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component28 pairs with slot 27, usVASBEnt.
        /// </summary>
        [Android.Runtime.Register("component28", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component28()
        {
            const string __id = "component28.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component29 pairs with slot 28, usMISBEnt.
        /// </summary>
        [Android.Runtime.Register("component29", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component29()
        {
            const string __id = "component29.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Returns usPaCsGalverel, the same as UsPaCsGalverel.
        /// </summary>
        [Android.Runtime.Register("component3", "()Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;", "")]
        public unsafe USCsGALVEREL Component3()
        {
            const string __id = "component3.()Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;";
            return global::Java.Lang.Object.GetObject<USCsGALVEREL>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component30 pairs with slot 29, usTNSBEnt.
        /// </summary>
        [Android.Runtime.Register("component30", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component30()
        {
            const string __id = "component30.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component31 pairs with slot 30, usNJSBEnt.
        /// </summary>
        [Android.Runtime.Register("component31", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component31()
        {
            const string __id = "component31.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component32 pairs with slot 31, usWVSBEnt.
        /// </summary>
        [Android.Runtime.Register("component32", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component32()
        {
            const string __id = "component32.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component33 pairs with slot 32, usPASBEnt.
        /// </summary>
        [Android.Runtime.Register("component33", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component33()
        {
            const string __id = "component33.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component34 pairs with slot 33, usINSBEnt.
        /// </summary>
        [Android.Runtime.Register("component34", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component34()
        {
            const string __id = "component34.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component35 pairs with slot 34, usIASBEnt.
        /// </summary>
        [Android.Runtime.Register("component35", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component35()
        {
            const string __id = "component35.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component36 pairs with slot 35, usCOSBEnt.
        /// </summary>
        [Android.Runtime.Register("component36", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component36()
        {
            const string __id = "component36.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component37 pairs with slot 36, usILSBEnt.
        /// </summary>
        [Android.Runtime.Register("component37", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component37()
        {
            const string __id = "component37.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component38 pairs with slot 37, usCS.
        /// </summary>
        [Android.Runtime.Register("component38", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component38()
        {
            const string __id = "component38.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component39 pairs with slot 38, usNjCS.
        /// </summary>
        [Android.Runtime.Register("component39", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component39()
        {
            const string __id = "component39.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component4 returns USPACSClass, which matches slot 3, usVaSb, the first entry of that
        /// type.
        /// </summary>
        [Android.Runtime.Register("component4", "()Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;", "")]
        public unsafe USPACSClass Component4()
        {
            const string __id = "component4.()Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;";
            return global::Java.Lang.Object.GetObject<USPACSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component40 returns USPACSClass, which matches slot 39, usPaCS.
        /// </summary>
        [Android.Runtime.Register("component40", "()Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;", "")]
        public unsafe USPACSClass Component40()
        {
            const string __id = "component40.()Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;";
            return global::Java.Lang.Object.GetObject<USPACSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component41 pairs with slot 40, usWvCS.
        /// </summary>
        [Android.Runtime.Register("component41", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component41()
        {
            const string __id = "component41.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component42 pairs with slot 41, usMiCS.
        /// </summary>
        [Android.Runtime.Register("component42", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component42()
        {
            const string __id = "component42.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component43 returns UsCT, which matches slot 42, usCTCS.
        /// </summary>
        [Android.Runtime.Register("component43", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;", "")]
        public unsafe UsCT Component43()
        {
            const string __id = "component43.()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;";
            return global::Java.Lang.Object.GetObject<UsCT>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component44 returns UsCT, which matches slot 43, usCtfxCS.
        /// </summary>
        [Android.Runtime.Register("component44", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;", "")]
        public unsafe UsCT Component44()
        {
            const string __id = "component44.()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;";
            return global::Java.Lang.Object.GetObject<UsCT>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component45 returns CAOnCS, which matches slot 44, caOnCS.
        /// </summary>
        [Android.Runtime.Register("component45", "()Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;", "")]
        public unsafe CAOnCS Component45()
        {
            const string __id = "component45.()Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;";
            return global::Java.Lang.Object.GetObject<CAOnCS>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component46 returns UsCT, which matches slot 45, usCT.
        /// </summary>
        [Android.Runtime.Register("component46", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;", "")]
        public unsafe UsCT Component46()
        {
            const string __id = "component46.()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;";
            return global::Java.Lang.Object.GetObject<UsCT>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component47 returns UsCT, which matches slot 46, usCTDFS.
        /// </summary>
        [Android.Runtime.Register("component47", "()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;", "")]
        public unsafe UsCT Component47()
        {
            const string __id = "component47.()Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;";
            return global::Java.Lang.Object.GetObject<UsCT>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component48 returns USKSClass, which matches slot 47, usNjPkr.
        /// </summary>
        [Android.Runtime.Register("component48", "()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;", "")]
        public unsafe USKSClass Component48()
        {
            const string __id = "component48.()Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;";
            return global::Java.Lang.Object.GetObject<USKSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component49 returns CAOnCS, which matches slot 48, siteExperienceConfigDefault, the last
        /// value.
        /// </summary>
        [Android.Runtime.Register("component49", "()Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;", "")]
        public unsafe CAOnCS Component49()
        {
            const string __id = "component49.()Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;";
            return global::Java.Lang.Object.GetObject<CAOnCS>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component5 pairs with slot 4, usMiSb.
        /// </summary>
        [Android.Runtime.Register("component5", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component5()
        {
            const string __id = "component5.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component6 pairs with slot 5, usTnSb.
        /// </summary>
        [Android.Runtime.Register("component6", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component6()
        {
            const string __id = "component6.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component7 pairs with slot 6, usNjSb.
        /// </summary>
        [Android.Runtime.Register("component7", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component7()
        {
            const string __id = "component7.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component8 pairs with slot 7, usWvSb.
        /// </summary>
        [Android.Runtime.Register("component8", "()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;", "")]
        public unsafe USAZSBClass Component8()
        {
            const string __id = "component8.()Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;";
            return global::Java.Lang.Object.GetObject<USAZSBClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Component9 returns USPACSClass, which matches slot 8, usPaSb.
        /// </summary>
        [Android.Runtime.Register("component9", "()Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;", "")]
        public unsafe USPACSClass Component9()
        {
            const string __id = "component9.()Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;";
            return global::Java.Lang.Object.GetObject<USPACSClass>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Copy takes the same 49 types in the same order as the constructor, and its signature
        /// ends in SiteExperienceConfig instead of V. The C# method has no defaults, so a caller
        /// who wants to change one entry must pass all the others, for example by reading them back
        /// through the properties.
        /// </summary>
        [Android.Runtime.Register("copy", "(Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;)Lcom/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig;", "")]
        public unsafe SiteExperienceConfig Copy(USAZSBClass usSb, USCsGALVEREL usCsGalverel, USCsGALVEREL usPaCsGalverel, USPACSClass usVaSb, USAZSBClass usMiSb, USAZSBClass usTnSb, USAZSBClass usNjSb, USAZSBClass usWvSb, USPACSClass usPaSb, USAZSBClass usInSb, USAZSBClass usNhSb, USAZSBClass usIaSb, USAZSBClass usCoSb, USAZSBClass usILSb, UsOrSb usOrSb, UsOrSb usWySb, USAZSBClass usAzSb, UsCT usCTSb, UsCT usCtfxSb, USAZSBClass usLaSb, USAZSBClass usNySb, USAZSBClass usPRSb, CAOnCS caOnSb, USKSClass usWatl, USKSClass usKs, USKSClass usMd, USKSClass usOh, USAZSBClass usVASBEnt, USAZSBClass usMISBEnt, USAZSBClass usTNSBEnt, USAZSBClass usNJSBEnt, USAZSBClass usWVSBEnt, USAZSBClass usPASBEnt, USAZSBClass usINSBEnt, USAZSBClass usIASBEnt, USAZSBClass usCOSBEnt, USAZSBClass usILSBEnt, USAZSBClass usCS, USAZSBClass usNjCS, USPACSClass usPaCS, USAZSBClass usWvCS, USAZSBClass usMiCS, UsCT usCTCS, UsCT usCtfxCS, CAOnCS caOnCS, UsCT usCT, UsCT usCTDFS, USKSClass usNjPkr, CAOnCS siteExperienceConfigDefault)
        {
            // Unlike the constructor's __id, this key starts with the method name copy and a dot.
            // The parameter list must stay identical to the Register attribute above.
            const string __id = "copy.(Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;Lcom/mirilor/accountplatform/apiclient/configuration/USCsGALVEREL;Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;Lcom/mirilor/accountplatform/apiclient/configuration/UsOrSb;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USPACSClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/USAZSBClass;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/UsCT;Lcom/mirilor/accountplatform/apiclient/configuration/USKSClass;Lcom/mirilor/accountplatform/apiclient/configuration/CAOnCS;)Lcom/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig;";
            try
            {
                // Slots are filled in constructor order, so slot i here carries the same entry as
                // slot i in the constructor. For example, slot 22 carries caOnSb in both.
                JniArgumentValue* __args = stackalloc JniArgumentValue[49];
                __args[0] = new JniArgumentValue((usSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usSb).Handle);
                __args[1] = new JniArgumentValue((usCsGalverel == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCsGalverel).Handle);
                __args[2] = new JniArgumentValue((usPaCsGalverel == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usPaCsGalverel).Handle);
                __args[3] = new JniArgumentValue((usVaSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usVaSb).Handle);
                __args[4] = new JniArgumentValue((usMiSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usMiSb).Handle);
                __args[5] = new JniArgumentValue((usTnSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usTnSb).Handle);
                __args[6] = new JniArgumentValue((usNjSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usNjSb).Handle);
                __args[7] = new JniArgumentValue((usWvSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usWvSb).Handle);
                __args[8] = new JniArgumentValue((usPaSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usPaSb).Handle);
                __args[9] = new JniArgumentValue((usInSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usInSb).Handle);
                __args[10] = new JniArgumentValue((usNhSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usNhSb).Handle);
                __args[11] = new JniArgumentValue((usIaSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usIaSb).Handle);
                __args[12] = new JniArgumentValue((usCoSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCoSb).Handle);
                __args[13] = new JniArgumentValue((usILSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usILSb).Handle);
                __args[14] = new JniArgumentValue((usOrSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usOrSb).Handle);
                __args[15] = new JniArgumentValue((usWySb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usWySb).Handle);
                __args[16] = new JniArgumentValue((usAzSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usAzSb).Handle);
                __args[17] = new JniArgumentValue((usCTSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCTSb).Handle);
                __args[18] = new JniArgumentValue((usCtfxSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCtfxSb).Handle);
                __args[19] = new JniArgumentValue((usLaSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usLaSb).Handle);
                __args[20] = new JniArgumentValue((usNySb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usNySb).Handle);
                __args[21] = new JniArgumentValue((usPRSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usPRSb).Handle);
                __args[22] = new JniArgumentValue((caOnSb == null) ? IntPtr.Zero : ((global::Java.Lang.Object)caOnSb).Handle);
                __args[23] = new JniArgumentValue((usWatl == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usWatl).Handle);
                __args[24] = new JniArgumentValue((usKs == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usKs).Handle);
                __args[25] = new JniArgumentValue((usMd == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usMd).Handle);
                __args[26] = new JniArgumentValue((usOh == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usOh).Handle);
                __args[27] = new JniArgumentValue((usVASBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usVASBEnt).Handle);
                __args[28] = new JniArgumentValue((usMISBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usMISBEnt).Handle);
                __args[29] = new JniArgumentValue((usTNSBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usTNSBEnt).Handle);
                __args[30] = new JniArgumentValue((usNJSBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usNJSBEnt).Handle);
                __args[31] = new JniArgumentValue((usWVSBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usWVSBEnt).Handle);
                __args[32] = new JniArgumentValue((usPASBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usPASBEnt).Handle);
                __args[33] = new JniArgumentValue((usINSBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usINSBEnt).Handle);
                __args[34] = new JniArgumentValue((usIASBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usIASBEnt).Handle);
                __args[35] = new JniArgumentValue((usCOSBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCOSBEnt).Handle);
                __args[36] = new JniArgumentValue((usILSBEnt == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usILSBEnt).Handle);
                __args[37] = new JniArgumentValue((usCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCS).Handle);
                __args[38] = new JniArgumentValue((usNjCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usNjCS).Handle);
                __args[39] = new JniArgumentValue((usPaCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usPaCS).Handle);
                __args[40] = new JniArgumentValue((usWvCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usWvCS).Handle);
                __args[41] = new JniArgumentValue((usMiCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usMiCS).Handle);
                __args[42] = new JniArgumentValue((usCTCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCTCS).Handle);
                __args[43] = new JniArgumentValue((usCtfxCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCtfxCS).Handle);
                __args[44] = new JniArgumentValue((caOnCS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)caOnCS).Handle);
                __args[45] = new JniArgumentValue((usCT == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCT).Handle);
                __args[46] = new JniArgumentValue((usCTDFS == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usCTDFS).Handle);
                __args[47] = new JniArgumentValue((usNjPkr == null) ? IntPtr.Zero : ((global::Java.Lang.Object)usNjPkr).Handle);
                __args[48] = new JniArgumentValue((siteExperienceConfigDefault == null) ? IntPtr.Zero : ((global::Java.Lang.Object)siteExperienceConfigDefault).Handle);
                // Calls the Java copy method nonvirtually on this object. The C# code here sets no
                // state on this wrapper.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // Wraps the returned reference as a SiteExperienceConfig and takes it over. The
                // instance returned is whatever the Java method returned.
                return global::Java.Lang.Object.GetObject<SiteExperienceConfig>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // As in the constructor, every argument is kept reachable until the JNI call
                // returns, so no raw handle in __args can go stale during the call.
                global::System.GC.KeepAlive(usSb);
                global::System.GC.KeepAlive(usCsGalverel);
                global::System.GC.KeepAlive(usPaCsGalverel);
                global::System.GC.KeepAlive(usVaSb);
                global::System.GC.KeepAlive(usMiSb);
                global::System.GC.KeepAlive(usTnSb);
                global::System.GC.KeepAlive(usNjSb);
                global::System.GC.KeepAlive(usWvSb);
                global::System.GC.KeepAlive(usPaSb);
                global::System.GC.KeepAlive(usInSb);
                global::System.GC.KeepAlive(usNhSb);
                global::System.GC.KeepAlive(usIaSb);
                global::System.GC.KeepAlive(usCoSb);
                global::System.GC.KeepAlive(usILSb);
                global::System.GC.KeepAlive(usOrSb);
                global::System.GC.KeepAlive(usWySb);
                global::System.GC.KeepAlive(usAzSb);
                global::System.GC.KeepAlive(usCTSb);
                global::System.GC.KeepAlive(usCtfxSb);
                global::System.GC.KeepAlive(usLaSb);
                global::System.GC.KeepAlive(usNySb);
                global::System.GC.KeepAlive(usPRSb);
                global::System.GC.KeepAlive(caOnSb);
                global::System.GC.KeepAlive(usWatl);
                global::System.GC.KeepAlive(usKs);
                global::System.GC.KeepAlive(usMd);
                global::System.GC.KeepAlive(usOh);
                global::System.GC.KeepAlive(usVASBEnt);
                global::System.GC.KeepAlive(usMISBEnt);
                global::System.GC.KeepAlive(usTNSBEnt);
                global::System.GC.KeepAlive(usNJSBEnt);
                global::System.GC.KeepAlive(usWVSBEnt);
                global::System.GC.KeepAlive(usPASBEnt);
                global::System.GC.KeepAlive(usINSBEnt);
                global::System.GC.KeepAlive(usIASBEnt);
                global::System.GC.KeepAlive(usCOSBEnt);
                global::System.GC.KeepAlive(usILSBEnt);
                global::System.GC.KeepAlive(usCS);
                global::System.GC.KeepAlive(usNjCS);
                global::System.GC.KeepAlive(usPaCS);
                global::System.GC.KeepAlive(usWvCS);
                global::System.GC.KeepAlive(usMiCS);
                global::System.GC.KeepAlive(usCTCS);
                global::System.GC.KeepAlive(usCtfxCS);
                global::System.GC.KeepAlive(caOnCS);
                global::System.GC.KeepAlive(usCT);
                global::System.GC.KeepAlive(usCTDFS);
                global::System.GC.KeepAlive(usNjPkr);
                global::System.GC.KeepAlive(siteExperienceConfigDefault);
            }
        }

        /// <summary>
        /// The JNI signature takes one java.lang.String and returns a SiteExperienceType. The C#
        /// return type is the interface ISiteExperienceType, so the concrete Java class behind the
        /// result is not fixed here.
        /// </summary>
        [Android.Runtime.Register("siteConfig", "(Ljava/lang/String;)Lcom/mirilor/accountplatform/apiclient/configuration/SiteExperienceType;", "")]
        public unsafe ISiteExperienceType SiteConfig(string? siteExperience)
        {
            // Copies the managed string into a new Java String and gets back a local reference.
            // The finally block deletes that reference even if the call throws, so it does not
            // stay in the JNI local reference table.
            IntPtr native_siteExperience = JNIEnv.NewString(siteExperience);
            try
            {
                const string __id = "siteConfig.(Ljava/lang/String;)Lcom/mirilor/accountplatform/apiclient/configuration/SiteExperienceType;";

                // Only one slot is needed, since the Java method takes a single String.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_siteExperience);
                // The string handle goes to Java as the only argument, and the result comes back
                // as a local reference.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // GetObject takes over the returned local reference and wraps it as
                // ISiteExperienceType. The ! suffix only silences the nullable warning.
                return global::Java.Lang.Object.GetObject<ISiteExperienceType>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Frees the String's local reference after the call. The result was already
                // wrapped before this runs, so deleting the argument does not affect it.
                JNIEnv.DeleteLocalRef(native_siteExperience);
            }
        }

        /// <summary>
        /// One static table serves all instances: it holds the JNI class name and the managed type,
        /// and every property, component, Copy and SiteConfig call looks up methods through it. The
        /// class name must match the one in the Register attribute on the type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig", typeof(SiteExperienceConfig));

        /// <summary>
        /// Wraps the nested Java class SiteExperienceConfig$Companion, using the same pattern as
        /// the outer type, with its own _members table.
        /// </summary>
        [Android.Runtime.Register("com/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {

            /// <summary>
            /// Returns the JNI class handle of the Companion class from the Companion's own
            /// _members, not the outer one.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Inside Companion, _members refers to the nested static field, so lookups resolve
            /// against the $Companion class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Reports the $Companion JNI class to the base machinery.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Reports typeof(Companion), the managed type recorded in the nested _members.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java Companion object; transfer decides whether the wrapper takes
            /// over javaReference.
            /// </summary>
            internal Companion(
                IntPtr javaReference,
                JniHandleOwnership transfer) : base(
                    javaReference,
                    transfer)
            { }

            /// <summary>
            /// The only public constructor takes Kotlin's DefaultConstructorMarker, matching the
            /// single-argument Java constructor registered here.
            /// </summary>
            [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(DefaultConstructorMarker _constructor_marker)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early if a Java object is already bound, so a second Java Companion is
                // never created.
                if (Handle != IntPtr.Zero)
                    return;
                try
                {

                    // One slot carries the marker. A null marker is passed to Java as a null
                    // reference.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
                    // This constructor repeats the signature literal in the attribute, in
                    // StartCreateInstance and in FinishCreateInstance instead of using a shared
                    // const. All three copies must match exactly.
                    var __r = _members.InstanceMethods.StartCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType(), __args);
                    // The handle is bound before FinishCreateInstance runs the Java constructor,
                    // the same order the outer constructor uses.
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                }
                finally
                {
                    // Keeps the marker's wrapper reachable until both creation calls have
                    // finished.
                    global::System.GC.KeepAlive(_constructor_marker);
                }
            }

            /// <summary>
            /// A separate static table for $Companion. It is shared by all Companion instances and
            /// independent of the outer _members.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/mirilor/accountplatform/apiclient/configuration/SiteExperienceConfig$Companion", typeof(Companion));

        }

    }
}
