// Stand-in for Java.Interop.JniPeerMembers (with its nested InstanceMethods, StaticMethods,
// InstanceFields and StaticFields) and JniType: how generated bindings reach a Java class's members.
// Construction works; every member call needs JNI and throws JniUnavailableException.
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

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
				=> throw members.Unavailable ("<init>" + constructorSignature);
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
				=> throw members.Unavailable ("<init>" + constructorSignature);

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw members.Unavailable (encodedMember);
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
			public JniObjectReference GetObjectValue (string encodedMember) => throw members.Unavailable (encodedMember);
			public void SetValue (string encodedMember, JniObjectReference value) => throw members.Unavailable (encodedMember);
		}
	}
}
