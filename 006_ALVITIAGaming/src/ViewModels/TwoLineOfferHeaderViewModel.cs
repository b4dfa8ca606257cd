/*
 * Decides whether an offer header should wrap onto two lines. It estimates the text's rendered
 * width by adding up a weight for each character, then divides that total by the screen width and
 * compares the ratio with RATIO_TO_WRAP_LINES. Wrapping only happens on iOS.
 */
using ALVITIA.Inf.Native.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class TwoLineOfferHeaderViewModel : OfferHeaderViewModel
    {
		public const double RATIO_TO_WRAP_LINES = 1.42666666666667;

		/// <summary>
		/// Each key is a set of characters that share one weight. Keys are searched in turn and the
		/// first one containing the character is used.
		/// </summary>
		private static Dictionary<string, int> characterWeightDictionary = new Dictionary<string, int>
		{
			{ "abcdegnopquvxyBPRS", 6 },
			{ "hkszEFJL", 5 },
			{ "frt- ", 4 },
			{ "ilI.", 2 },
			{ "j", 3 },
			{ "mw", 9 },
			{ "ACDHKNTUVXYZ", 7 },
			{ "GO&", 8 },
			{ "MQ", 9 },
			{ "@", 10 },
			{ "W", 11 }
		};

		public TwoLineOfferHeaderViewModel(string offerHeader, string searchableString, string providerOfferId)
			: base(offerHeader, searchableString, providerOfferId) { }

		/// <summary>
		/// Each character in a key adds that key's weight plus 4, and any other character, such as
		/// a digit, adds 6. For example, "Win" gives W 11+4, i 2+4 and n 6+4, for a total of 31. A
		/// null label weighs 0.
		/// </summary>
		static int GetCharactersWeighted(string label)
		{
			var charactersWeighted = 0;

			if (label == null)
				return 0;

			foreach (var character in label)
			{
				var matchedKey = characterWeightDictionary.Keys.Where(key => key.Contains(character)).FirstOrDefault();
				if (matchedKey != null)
				{
					charactersWeighted += characterWeightDictionary[matchedKey] + 4;
				}
				else
				{
					charactersWeighted += 6;
				}
			}

			return charactersWeighted;
		}

		/// <summary>
		/// Returns false on other platforms, for a null header and on any exception thrown while
		/// the screen size is read or the ratio is worked out.
		/// </summary>
		public static bool ShouldWrapLabel(string offerHeader)
        {
            try
            {
				if (Device.RuntimePlatform == Device.iOS)
				{

					var phoneWidth = AppHelper.ScreenSize.Width;

					return offerHeader != null && GetCharactersWeighted(offerHeader) / phoneWidth >= RATIO_TO_WRAP_LINES;
				}
				else
                {
					return false;
                }
            }
            catch(Exception)
            {
                return false;
            }
        }
    }
}
