using Com.Mirilor.Obnolia;
using Kotlin.Jvm.Functions;

namespace ALVITIA.Gaming.Droid.Xit.ObnoLia.UI
{
    /// <summary>
    /// The bridge between the app and the native global header: the header registers its props
    /// emitter when it is shown, and each payload the app emits goes to that emitter. A payload
    /// emitted while no header listens is dropped, as the header reads the API's current values
    /// when it is made.
    /// </summary>
    public class GlobalHeaderClient : Java.Lang.Object, IGlobalHeaderClient
    {
        private IFunction1 _emitter;

        public void RegisterPropsEmitter(IFunction1 onData) => _emitter = onData;

        public void UnregisterPropsEmitter() => _emitter = null;

        public void Emit(GlobalHeaderPayload payload) => _emitter?.Invoke(payload);
    }
}
