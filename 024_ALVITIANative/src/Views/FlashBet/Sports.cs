/*
 * Maps a SportEnum to possession-indicator display data, an icon-font string with its colour, held
 * in a fixed lookup table that is built once.
 */
using ALVITIA.Native.Arena;
using SkiaSharp;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.FlashBet
{
	/// <summary>
	/// A value type, so each successful lookup returns its own copy of the entry.
	/// </summary>
	public struct SportModel
	{
		public string PossessionIndicator { get; set; }

		public Color PossessionIndicatorColor { get; set; }
	}

	public static class Sports
	{
		private static readonly Dictionary<SportEnum, SportModel> _sportsDictionary = new Dictionary<SportEnum, SportModel>
		{
			{ SportEnum.Default, new SportModel { PossessionIndicator = "\uE900", PossessionIndicatorColor = ArenaColors.Get(ColorName.Orange, 700) } },
			{ SportEnum.Football, new SportModel { PossessionIndicator = "\uE901", PossessionIndicatorColor = ArenaColors.Get(ColorName.Orange, 700) } }
		};

		/// <summary>
		/// Returns null both for a null sport and for any sport without an entry; only Default and
		/// Football have entries.
		/// </summary>
		public static SportModel? Get(SportEnum? sport)
		{
			if (!sport.HasValue)
			{
				return null;
			}

			if (_sportsDictionary.TryGetValue(sport.Value, out var model))
			{
				return model;
			}

			return null;
		}
	}
}
