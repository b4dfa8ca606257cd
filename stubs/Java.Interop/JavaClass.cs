// Stand-in for the Java side of JNI, for the Java classes that a stand-in in stubs/ brings to this
// machine in place of a Java SDK's (there is no Java VM here; a call to a class that no stand-in
// brings still throws JniUnavailableException). JavaClass is such a class: JniPeerMembers hands it
// the constructor, nonvirtual method calls and static object field reads that the bindings make,
// with the arguments' values. JniHandles keeps the Java objects under handles, as the VM's references are.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Java.Interop
{
	public abstract class JavaClass
	{
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();

		/// <summary>Brings a class by its JNI name (such as "com/x/Y" or "com/x/Y$Inner").</summary>
		public static void Register (string jniName, JavaClass javaClass)
		{
			lock (classes)
				classes [jniName] = javaClass;
		}

		static bool packageLoaded;

		// A class not known yet is looked for in the app's package, as a device's class loader does:
		// the Java sides that stand-ins bring (the assemblies beside the app named *.Android.StandIn)
		// make their classes known as they start (their module initializers).
		internal static JavaClass Find (string jniName)
		{
			lock (classes) {
				if (!classes.ContainsKey (jniName) && !packageLoaded) {
					packageLoaded = true;
					foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.Android.StandIn.dll"))
						RuntimeHelpers.RunModuleConstructor (Assembly.Load (AssemblyName.GetAssemblyName (file)).ManifestModule.ModuleHandle);
				}
				return classes.TryGetValue (jniName, out var found) ? found : null;
			}
		}

		/// <summary>A new object of the class, from the constructor whose arguments are given.</summary>
		public virtual object New (object [] args) => throw new JniUnavailableException (GetType ().Name + ".<init>");

		/// <summary>Runs the method (its Java name) on the object; what it returns (a Java object, or null).</summary>
		public virtual object Call (object self, string method, object [] args) => throw new JniUnavailableException (GetType ().Name + "." + method);

		/// <summary>The static field's value (its Java name).</summary>
		public virtual object GetStatic (string field) => throw new JniUnavailableException (GetType ().Name + "." + field);
	}

	/// <summary>An object a JavaClass makes: its class's JNI name, by which a managed peer is found for it.</summary>
	public class JavaObject
	{
		public JavaObject (string jniClass) { JniClass = jniClass; }
		public string JniClass { get; }
	}

	/// <summary>
	/// The Java objects behind handles: each object has one handle (so two reads of one object give
	/// one managed peer), and the managed peer that wraps it once one is made.
	/// </summary>
	public static class JniHandles
	{
		static readonly Dictionary<IntPtr, (object JavaObject, IJavaPeerable Peer)> objects = new Dictionary<IntPtr, (object, IJavaPeerable)> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static long last;

		public static IntPtr Of (object javaObject)
		{
			if (javaObject == null)
				return IntPtr.Zero;
			lock (objects) {
				if (!handles.TryGetValue (javaObject, out var handle)) {
					handles [javaObject] = handle = new IntPtr (++last);
					objects [handle] = (javaObject, null);
				}
				return handle;
			}
		}

		public static bool Holds (IntPtr handle)
		{
			lock (objects)
				return objects.ContainsKey (handle);
		}

		public static object Get (IntPtr handle)
		{
			lock (objects)
				return objects.TryGetValue (handle, out var entry) ? entry.JavaObject : null;
		}

		public static IJavaPeerable PeerOf (IntPtr handle)
		{
			lock (objects)
				return objects.TryGetValue (handle, out var entry) ? entry.Peer ?? entry.JavaObject as IJavaPeerable : null;
		}

		public static void SetPeer (IntPtr handle, IJavaPeerable peer)
		{
			lock (objects)
				if (objects.TryGetValue (handle, out var entry))
					objects [handle] = (entry.JavaObject, peer);
		}
	}
}
