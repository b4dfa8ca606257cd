/*
 * Keeps a badge showing how many outcomes are in the app's selection repository. On each
 * SelectedOutcomesChanged event it shows the count, or empty text at zero. It also flips
 * TriggerPickAdded when the count has grown since the last event. Dispose removes the handler
 * added in the constructor.
 */
using System;
using System.ComponentModel;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native;

namespace ALVITIA.Gaming.ViewModels
{
	public class MinimizedBetslipBadgeViewModel : BaseViewModel, IDisposable
	{
		private string _badgeText = "";
		private int _previousOutcomesCount;

		public string BadgeText
		{
			get
			{
				return _badgeText;
			}
			set
			{
				_badgeText = value;
				OnPropertyChanged(nameof(BadgeText));
			}
		}
		
		public bool TriggerPickAdded { get; set; }
		
		public MinimizedBetslipBadgeViewModel()
		{
			App.SelectedOutcomesChanged += App_SelectedOutcomesChanged;
		}

		private void App_SelectedOutcomesChanged(object sender, PropertyChangedEventArgs e)
		{
			var numberOfOutcomes = App.SelectedOutcomesRepository.SelectedOutcomes.Count;

			if (numberOfOutcomes == 0)
			{
				BadgeText = "";
				_previousOutcomesCount = numberOfOutcomes;
				return;
			}

			BadgeText = $"{numberOfOutcomes}";
			
			// Going from 2 to 3 picks flips the flag and raises its change. Going from 3 to 2 only
			// updates the text.
			if (_previousOutcomesCount < numberOfOutcomes)
			{
				TriggerPickAdded = !TriggerPickAdded;
				OnPropertyChanged(nameof(TriggerPickAdded));
			}

			_previousOutcomesCount = numberOfOutcomes;
		}

		public void Dispose()
		{
			App.SelectedOutcomesChanged -= App_SelectedOutcomesChanged;
		}
	}
}
