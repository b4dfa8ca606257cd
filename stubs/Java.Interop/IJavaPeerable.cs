// Stand-in for Java.Interop.IJavaPeerable and JniManagedPeerStates: a managed object with a Java peer.
using System;

namespace Java.Interop
{
	[Flags]
	public enum JniManagedPeerStates
	{
		None = 0,
		Activatable = 1,
		Replaceable = 2,
	}

	public interface IJavaPeerable : IDisposable
	{
		int JniIdentityHashCode { get; }
		JniManagedPeerStates JniManagedPeerState { get; }
		JniPeerMembers JniPeerMembers { get; }
		JniObjectReference PeerReference { get; }
		void DisposeUnlessReferenced ();
		void Disposed ();
		void Finalized ();
		void SetJniIdentityHashCode (int value);
		void SetJniManagedPeerState (JniManagedPeerStates value);
		void SetPeerReference (JniObjectReference reference);
	}
}
