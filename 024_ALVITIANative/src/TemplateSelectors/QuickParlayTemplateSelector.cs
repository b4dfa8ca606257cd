/*
 * Maps each list item to a cell template by testing its type in a fixed order, falling back to an
 * empty cell. Every template is created once per selector instance and reused for all items.
 */
using System.Runtime.CompilerServices;
using ALVITIA.Native.ViewModels.QuickParlay;
using ALVITIA.Native.Views.QuickParlay;
using Xamarin.Forms;

namespace ALVITIA.Native.TemplateSelectors
{
	public class QuickParlayTemplateSelector : DataTemplateSelector
	{
		private readonly DataTemplate _oneWayPlayerPropsView
			= new DataTemplate(typeof(OneWayPlayerPropsViewCell));

		private readonly DataTemplate _twoWayPlayerPropsView
			= new DataTemplate(typeof(TwoWayPlayerPropsViewCell));

		private readonly DataTemplate _playerPropsEventDividerView
			= new DataTemplate(typeof(PlayerPropsEventDividerViewCell));

		private readonly DataTemplate _overUnderOutcomeView
			= new DataTemplate(typeof(OverUnderOutcomeViewCell));

		private readonly DataTemplate _twoTeamOutcomeView
			= new DataTemplate(typeof(TwoTeamOutcomeViewCell));

		/// <summary>
		/// Same cell type as _twoTeamOutcomeView, but a separate template instance returned for
		/// no-logo items.
		/// </summary>
		private readonly DataTemplate _twoTeamOutcomeViewNoLogos
			= new DataTemplate(typeof(TwoTeamOutcomeViewCell));

		private readonly DataTemplate _threeWayOutcomeView
			= new DataTemplate(typeof(ThreeWayOutcomeViewCell));

		private readonly DataTemplate _trendingMainMarketsView
			= new DataTemplate(typeof(TrendingMainMarketsViewCell));

		private readonly DataTemplate _trendingPropMarketsView
			= new DataTemplate(typeof(TrendingPropMarketsViewCell));

		private readonly DataTemplate _emptyOutcomeView
			= new DataTemplate(typeof(EmptyViewCell));

		/// <summary>
		/// The first match wins, so an item implementing several interfaces takes the earliest one.
		/// ITwoTeamNoLogosViewModel is tested before ITwoTeamOutcomeViewModel, and trending prop
		/// markets before trending main markets.
		/// </summary>
		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			if (item is ITwoTeamNoLogosViewModel)
			{
				return _twoTeamOutcomeViewNoLogos;
			}

			if (item is ITwoTeamOutcomeViewModel)
			{
				return _twoTeamOutcomeView;
			}

			if (item is IThreeWayOutcomeViewModel)
			{
				return _threeWayOutcomeView;
			}

			if (item is IOverUnderOutcomeViewModel)
			{
				return _overUnderOutcomeView;
			}

			if (item is IOneWayPlayerPropsViewModel)
			{
				return _oneWayPlayerPropsView;
			}

			if (item is ITwoWayPlayerPropsViewModel)
			{
				return _twoWayPlayerPropsView;
			}

			// The only check against a concrete class rather than an interface.
			if (item is PlayerPropsEventDividerViewModel)
			{
				return _playerPropsEventDividerView;
			}

			if (item is ITrendingPropMarketsViewModel)
			{
				return _trendingPropMarketsView;
			}

			if (item is ITrendingMainMarketsViewModel)
			{
				return _trendingMainMarketsView;
			}

			return _emptyOutcomeView;
		}
	}
}
