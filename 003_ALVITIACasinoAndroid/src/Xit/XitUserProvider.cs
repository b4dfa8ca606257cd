/*
 * Holds the user key in a Kotlin state flow that starts at null. Setting UserKey publishes the new
 * value to collectors of UserKeyFlow.
 */
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Casino.Init;
using Xamarin.KotlinX.Coroutines.Flow;

namespace ALVITIA.Casino.Android.Xit
{
    public class XitUserProvider : Java.Lang.Object, IUserProvider
    {
        public string UserKey { 
            get => (string)_flow.Value;
            set => _flow.Value = value; 
        }
        
        public IFlow UserKeyFlow => _flow;
        private readonly IMutableStateFlow _flow = StateFlowKt.MutableStateFlow(null);
    }
}
