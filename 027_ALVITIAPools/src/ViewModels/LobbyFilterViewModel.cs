/*
 * Models one lobby filter chip. The constructor picks its label from the filter type, starts only
 * ALL TYPES as selected, and wires a click command that runs the supplied command with that filter
 * type. Changing IsSelected or the color theme recolors the chip by swapping between filled and
 * outlined theme colors.
 */
using System;
using ALVITIA.Inf.Native.ViewModels;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Colors;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
	public class LobbyFilterViewModel : BaseViewModel
	{
		//### Var -------------------------- private
		private bool _isSelected;

		//Colors
		private Color _backgroundColor;
		private Color _textColor;
		private Color _borderColor;

		//### Enums ------------------------ public
		public enum FilterType { AllTypes, GameWinner, Spread, Brackets }

		//### Commands --------------------- public
		public Command OnClickCommand { get; }
		private Command _filterSelected { get; set; }

		//### Properties ------------------- public

		//Colors
		public Color BackgroundColor
		{
			get { return _backgroundColor; }
			set { SetProperty(ref _backgroundColor, value); }
		}

		public Color TextColor
		{
			get { return _textColor; }
			set { SetProperty(ref _textColor, value); }
		}

		public Color BorderColor
		{
			get { return _borderColor; }
			set { SetProperty(ref _borderColor, value); }
		}

		/// <summary>
		/// Name and Index carry tracking attributes that name them FilterName and Rank.
		/// </summary>
		[TrackProperty("FilterName")]
		public string Name { get; }
		private FilterType LobbyFilterType { get; set; }

		[TrackProperty("Rank")]
		public int Index { get; }

		public bool IsSelected
		{
			get { return _isSelected; }
			// Stores the value and recolors on every assignment, even when the value is unchanged;
			// IsSelected itself raises no change notification here.
			set
			{
				_isSelected = value;
				UpdateColors();
			}
		}

		//### Variables -------------------- private

		//Color Helper
		ColorThemeHelper _colorThemeHelper = new ColorThemeHelper();

		public LobbyFilterViewModel(FilterType lobbyFilter, int index, Command<FilterType> onSelected)
		{
			// Registered before selection is set, so theme changes recolor the chip whatever its
			// state.
			_colorThemeHelper.AddCustomHandler(() => UpdateColors());
			_filterSelected = onSelected;
			LobbyFilterType = lobbyFilter;
			switch (lobbyFilter)
			{
				case FilterType.AllTypes:
					Name = "ALL TYPES";
					IsSelected = true;
					break;
				case FilterType.GameWinner:
					Name = "GAME WINNER";
					IsSelected = false;
					break;
				case FilterType.Spread:
					Name = "SPREAD";
					IsSelected = false;
					break;
				case FilterType.Brackets:
					Name = "BRACKETS";
					IsSelected = false;
					break;
				// Values outside the four members leave the chip unnamed and never set IsSelected,
				// so no colors are applied until a theme change.
				default:
					Name = "";
					break;
			}

			Index = index;

			OnClickCommand = new Command(() =>
			{
				_filterSelected.Execute(LobbyFilterType);
			});
		}

		/// <summary>
		/// Selected chips get the opposite-theme fill and text with no border; unselected ones get
		/// a transparent fill outlined in the primary text color.
		/// </summary>
		private void UpdateColors()
		{
			if (_isSelected)
			{
				BackgroundColor = (Color)Application.Current.Resources["FB_PRIMARY_BG_OPPOSITE"];
				TextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT_OPPOSITE"];
				BorderColor = Color.Transparent;
			}
			else
			{
				BackgroundColor = Color.Transparent;
				TextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
				BorderColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
			}
		}
	}
}
