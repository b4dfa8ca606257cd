/*
 * Padding group for the start of a list; it passes null to the BetComponent base and adds no
 * members.
 */
using ALVITIA.Gaming.DataStructures;

namespace ALVITIA.Gaming.ViewModels
{
	public class StartOfListPaddingGroupViewModel : BetComponent
	{
		public StartOfListPaddingGroupViewModel() : base(null)
		{
		}
	}
}
