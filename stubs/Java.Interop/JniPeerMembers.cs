// Stand-in for Java.Interop.JniPeerMembers (with its nested InstanceMethods, StaticMethods,
// InstanceFields and StaticFields) and JniType: how generated bindings reach a Java class's members.
// Construction works; a constructor, nonvirtual void or object method call or static object field
// read reaches a Java class a stand-in brings (JavaClass), and every other needs JNI and throws
// JniUnavailableException.
using System;

namespace Java.Interop
{
	public sealed class JniType
	{
		public JniType (string classname) { Name = classname; }
		public string Name { get; }
		public JniObjectReference PeerReference => throw new JniUnavailableException ("JniType(" + Name + ").PeerReference");
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: this (jniPeerTypeName, managedPeerType, false)
		{
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			if (jniPeerTypeName == null)
				throw new ArgumentNullException (nameof (jniPeerTypeName));
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			IsInterface = isInterface;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		internal bool IsInterface { get; }
		public JniType JniPeerType => throw new JniUnavailableException (JniPeerTypeName + " class");
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal Exception Unavailable (string member) => new JniUnavailableException (JniPeerTypeName + "." + member);

		// The class a stand-in brings, or the error a call to a class without one gives.
		internal JavaClass Class (string member) => JavaClass.Find (JniPeerTypeName) ?? throw Unavailable (member);

		// The values of the arguments an encoded member ("name.(args)result" or "(args)V") is called with.
		internal static unsafe object [] Arguments (string encodedMember, JniArgumentValue* parameters)
		{
			var types = new System.Collections.Generic.List<char> ();
			var signature = encodedMember.Substring (encodedMember.IndexOf ('(') + 1);
			for (int at = 0; signature [at] != ')'; at++) {
				types.Add (signature [at]);
				while (signature [at] == '[')
					at++;
				if (signature [at] == 'L')
					at = signature.IndexOf (';', at);
			}
			var values = new object [types.Count];
			for (int n = 0; n < values.Length; n++)
				values [n] = parameters [n].Value (types [n]);
			return values;
		}

		static string NameOf (string encodedMember) => encodedMember.Substring (0, encodedMember.IndexOf ('.'));

		static JniObjectReference Reference (object javaObject) => new JniObjectReference (JniHandles.Of (javaObject), JniObjectReferenceType.Local);

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			// The Java object is made at the start; the managed peer that called it becomes its peer at the finish.
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
				=> Reference (members.Class ("<init>" + constructorSignature).New (Arguments (constructorSignature, parameters)));
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				members.Class ("<init>" + constructorSignature);
				JniHandles.SetPeer (self.PeerReference.Handle, self);
			}

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> members.Class (encodedMember).Call (JniHandles.Get (self.PeerReference.Handle), NameOf (encodedMember), Arguments (encodedMember, parameters));
			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> Reference (members.Class (encodedMember).Call (JniHandles.Get (self.PeerReference.Handle), NameOf (encodedMember), Arguments (encodedMember, parameters)));
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
		}

		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers members;
			internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => throw members.Unavailable (encodedMember);
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => throw members.Unavailable (encodedMember);
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => throw members.Unavailable (encodedMember);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => throw members.Unavailable (encodedMember);
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => throw members.Unavailable (encodedMember);
			public void SetValue (string encodedMember, IJavaPeerable self, long value) => throw members.Unavailable (encodedMember);
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => throw members.Unavailable (encodedMember);
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => throw members.Unavailable (encodedMember);
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			public void SetValue (string encodedMember, bool value) => throw members.Unavailable (encodedMember);
			public int GetInt32Value (string encodedMember) => throw members.Unavailable (encodedMember);
			public void SetValue (string encodedMember, int value) => throw members.Unavailable (encodedMember);
			public void SetValue (string encodedMember, long value) => throw members.Unavailable (encodedMember);
			public JniObjectReference GetObjectValue (string encodedMember) => Reference (members.Class (encodedMember).GetStatic (NameOf (encodedMember)));
			public void SetValue (string encodedMember, JniObjectReference value) => throw members.Unavailable (encodedMember);
		}
	}
}
