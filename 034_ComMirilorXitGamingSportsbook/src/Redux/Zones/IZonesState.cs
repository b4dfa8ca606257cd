/*
 * Binds a Java state holder to .NET. It exposes a ZonesState through a getter, and CopyZonesState
 * produces an IZonesState from a given ZonesState; that method is the only member here that
 * accepts a state.
 */
using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/interface[@name='IZonesState']"
	[Register("com/mirilor/xit/gaming/sportsbook/redux/zones/IZonesState", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.IZonesStateInvoker")]
	public partial interface IZonesState : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// A get-only, nullable property mapped to getZonesState. Because no setter is declared,
		/// code that wants a different state calls CopyZonesState. That call returns an IZonesState
		/// rather than void, so callers must keep its result, which is also nullable.
		/// </summary>
		global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ZonesState? ZonesState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/interface[@name='IZonesState']/method[@name='getZonesState' and count(parameter)=0]"
			[Register("getZonesState", "()Lcom/mirilor/xit/gaming/sportsbook/redux/zones/ZonesState;", "GetGetZonesStateHandler:Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.IZonesStateInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.sportsbook.redux.zones']/interface[@name='IZonesState']/method[@name='copyZonesState' and count(parameter)=1 and parameter[1][@type='com.mirilor.xit.gaming.sportsbook.redux.zones.ZonesState']]"
		[Register("copyZonesState", "(Lcom/mirilor/xit/gaming/sportsbook/redux/zones/ZonesState;)Lcom/mirilor/xit/gaming/sportsbook/redux/zones/IZonesState;", "GetCopyZonesState_Lcom_mirilor_xit_gaming_sportsbook_redux_zones_ZonesState_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.IZonesStateInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.IZonesState? CopyZonesState(global::Com.Mirilor.Xit.Gaming.Sportsbook.Redux.Zones.ZonesState? zonesState);

	}
}
