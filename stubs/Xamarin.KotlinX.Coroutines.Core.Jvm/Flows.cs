// Stand-in for kotlinx.coroutines' state and shared flows as the app's Xit providers make and
// feed them (MutableStateFlow, MutableSharedFlow). A flow is kept on the managed side: a state
// flow holds its latest value, a shared flow keeps its replay cache, so a provider's own state really changes.
// Collecting a flow is the native SDK's side, which does not run here.
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.KotlinX.Coroutines.Flow
{
	[Register ("kotlinx/coroutines/flow/MutableStateFlow", DoNotGenerateAcw = true)]
	public partial interface IMutableStateFlow : IStateFlow
	{
		Java.Lang.Object Value { get; set; }
	}

	[Register ("kotlinx/coroutines/flow/MutableSharedFlow", DoNotGenerateAcw = true)]
	public partial interface IMutableSharedFlow : ISharedFlow
	{
		bool TryEmit (Java.Lang.Object value);
	}

	public static partial class StateFlowKt
	{
		public static IMutableStateFlow MutableStateFlow (Java.Lang.Object value) => new StateFlow { Value = value };

		sealed class StateFlow : Java.Lang.Object, IMutableStateFlow
		{
			public Java.Lang.Object Value { get; set; }
		}
	}

	public static partial class SharedFlowKt
	{
		public static IMutableSharedFlow MutableSharedFlow (int replay, int extraBufferCapacity, Xamarin.KotlinX.Coroutines.Channels.BufferOverflow onBufferOverflow) =>
			new SharedFlow (replay);

		// With no collector (none runs here) an emission never waits: it only enters the replay
		// cache, which keeps the newest values.
		sealed class SharedFlow : Java.Lang.Object, IMutableSharedFlow
		{
			readonly Queue<Java.Lang.Object> replayCache = new Queue<Java.Lang.Object> ();
			readonly int replay;

			public SharedFlow (int replay) { this.replay = replay; }

			public bool TryEmit (Java.Lang.Object value)
			{
				lock (replayCache) {
					replayCache.Enqueue (value);
					while (replayCache.Count > replay)
						replayCache.Dequeue ();
				}
				return true;
			}
		}
	}
}

namespace Xamarin.KotlinX.Coroutines.Channels
{
	// kotlinx.coroutines.channels.BufferOverflow, bound as a Java enum; its three values are kept
	// as managed instances.
	public sealed partial class BufferOverflow : Java.Lang.Object
	{
		BufferOverflow (string name) { Name = name; }
		public string Name { get; }
		public static BufferOverflow Suspend { get; } = new BufferOverflow ("SUSPEND");
		public static BufferOverflow DropOldest { get; } = new BufferOverflow ("DROP_OLDEST");
		public static BufferOverflow DropLatest { get; } = new BufferOverflow ("DROP_LATEST");
	}
}
