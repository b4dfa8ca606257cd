/*
 * Data contract for a set of selections, with tracking strings and a selected flag;
 * XamarinSelections converts each selection model on every read and yields an empty array when
 * Selections is null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ALVITIA.Native.Api.Widgets.Contracts;

namespace ALVITIA.Gaming.Xit.Models
{
	[DataContract]
	public class XitSelectionsInfo
	{
		[DataMember(Name = "selections")]
		public List<XitSelectionModel> Selections { get; set; }

		[DataMember(Name = "trackingData")]
		public Dictionary<string, string> TrackingData { get ; set; }
		[DataMember(Name = "isSelected")]
		public bool IsSelected { get; set; }
		
		/// <summary>
		/// Xamarin app cross platform version of a list of DTOs
		/// </summary>
		public ContentCardSelection[] XamarinSelections => Selections?.Select(native => native.ToContentCardSelection()).ToArray() ?? new ContentCardSelection[0];
	}
}
