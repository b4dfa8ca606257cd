using ALVITIA.Betting.Extensions;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using System;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
	public class SlipLineViewModel : BaseViewModel, Interfaces.ISlipLineViewModel
	{
		/// <summary>
		/// Last known line, used to detect changes and their direction; 0 when none was given.
		/// </summary>
		private decimal _oldLine;
		private Action _updateButton;
		private string _labelWithUpdatedLine;
		private bool _isLineChanged;
		private string _participant;
		private string _outcomeLabelWithoutLine;

		public SlipLineViewModel(string outcomeLabelWithLine, string outcomeLabelWithoutLine, decimal? line, Action updateButton, string participant = null)
		{
			_updateButton = updateButton;
			_oldLine = line ?? 0;

			// Appends the formatted line to the label unless it already contains it; a null label
			// gives null?.Contains, which is not true, so the label becomes the space and line
			// alone.
			var lineString = line?.ToStringNoTrailingZeros();
			if (lineString != null)
			{
				if (outcomeLabelWithLine?.Contains(lineString) != true)
				{
					outcomeLabelWithLine += $" {lineString}";
				}
			}
			_labelWithUpdatedLine = outcomeLabelWithLine;

			LabelWithoutLine = BaseSelectedOutcomeModel.CreateOutcomeLabel(outcomeLabelWithoutLine, participant, outcomeLabelWithoutLine);
			_outcomeLabelWithoutLine = outcomeLabelWithoutLine;
			_participant = participant;
			LineChangeCount = 0;
			
			// A null property name signals that every property changed.
			OnPropertyChanged(null);
		}

		public void UpdateOutcomeLabelForSameGameParlay(int numSelections)
		{
			// One selection and several selections use different format strings.
			_labelWithUpdatedLine = numSelections == 1 ? string.Format(Strings.PBVM_NumPickText, numSelections) : string.Format(Strings.SGPBVM_NumPickLabel, numSelections);
			OnPropertyChanged(nameof(OutcomeLabel));
		}

		public string ChangedLine { get; protected set; }

		public string LabelWithoutLine { get; }

		public bool IsLineChanged
		{
			get => _isLineChanged;
			protected set => SetProperty(ref _isLineChanged, value);
		}

		/// <summary>
		/// Returns false when there is no outcome model or its line is null; otherwise the decimal
		/// overload decides.
		/// </summary>
		public bool UpdateChangedLine(BaseSelectedOutcomeModel newSelectedOutcomeModel)
		{
			if (newSelectedOutcomeModel.OutcomeModel == null)
			{
				return false;
			}
			if (newSelectedOutcomeModel.OutcomeModel.line != null)
				return UpdateChangedLine(newSelectedOutcomeModel.OutcomeModel.line);

			return false;
		}

		/// <summary>
		/// Same or null line returns false with nothing changed; from 2.5 to 3.5 the state becomes
		/// UP, _oldLine becomes 3.5 and true is returned.
		/// </summary>
		public virtual bool UpdateChangedLine(decimal? newLine)
		{
			if (newLine == null || newLine == _oldLine)
				return false;

			IsLineChanged = true;
			if (!IsLineChanged)
				return false;

			// OutcomeLabel still holds the previous label here, so the over or under test in
			// GetSlipLine uses the old text.
			ChangedLine = GetSlipLine(newLine, OutcomeLabel);
			
			_labelWithUpdatedLine = BaseSelectedOutcomeModel.CreateOutcomeLabel(_outcomeLabelWithoutLine, _participant, _outcomeLabelWithoutLine + " " + ChangedLine);
			SelectionDataState = newLine > _oldLine ?
					DataStateEnum.UP :
					DataStateEnum.DOWN;
			_oldLine = newLine ?? 0;
			OnPropertyChanged(null);
			return true;
		}

		public string OutcomeLabel => _labelWithUpdatedLine;

		/// <summary>
		/// A changed line is shown on one truncated row; otherwise the label wraps.
		/// </summary>
		public LineBreakMode LineBreakMode => IsLineChanged ? LineBreakMode.TailTruncation : LineBreakMode.WordWrap;

		public int MaxLines => IsLineChanged ? 1 : 0;

		/// <summary>
		/// Labels starting with "over" or "under" in any case get the over/under format; all others
		/// get the plus/minus format.
		/// </summary>
		public static string GetSlipLine(decimal? line, string givenLabel = "")
		{
			if (!line.HasValue)
				return null;

			var lowercaseLabel = givenLabel.ToLower();
			if (lowercaseLabel.StartsWith("over") || lowercaseLabel.StartsWith("under"))
				return OutcomeModelUtil.GetLabelForType(OutcomeModel.LabelType.OULine, line, "", "");

			return OutcomeModelUtil.GetLabelForType(OutcomeModel.LabelType.PlusMinusLine, line, "", "");
		}

		/// <summary>
		/// Unlike GetSlipLine this needs the whole label to equal "over" or "under", and a
		/// participant switches to the label-and-line format.
		/// </summary>
		public static string GetButtonLabel(decimal? line, string givenLabel = "", string participant = "")
		{
			if (!line.HasValue)
				return null;

			//Only for over and under can we have a participant and no special characters
			var lowercaseLabel = givenLabel.ToLower();
			if (lowercaseLabel.Equals("over") || lowercaseLabel.Equals("under"))
			{
				if (string.IsNullOrEmpty(participant))
					return OutcomeModelUtil.GetLabelForType(OutcomeModel.LabelType.OULine, line, "", "");
				else
					return OutcomeModelUtil.GetLabelForType(OutcomeModel.LabelType.LabelLine, line, givenLabel, participant);
			}

			return OutcomeModelUtil.GetLabelForType(OutcomeModel.LabelType.PlusMinusLine, line, "", "");
		}

		public void UpdateButtonAction(Action updatePlaceBetButtonState)
		{
			_updateButton = updatePlaceBetButtonState;
		}

		/// <summary>
		/// Counts the acceptance, clears the changed flag, resets an UP or DOWN state to NONE, then
		/// asks the button to refresh.
		/// </summary>
		public void AcceptLineChange()
		{
			LineChangeCount++;
			IsLineChanged = false;
			OnPropertyChanged(nameof(IsLineChanged));
			if (SelectionDataState == DataStateEnum.UP || SelectionDataState == DataStateEnum.DOWN)
			{
				SelectionDataState = DataStateEnum.NONE;
				OnPropertyChanged(nameof(SelectionDataState));
			}
			_updateButton?.Invoke();
		}

		public DataStateEnum SelectionDataState { get; private set; }

		/// <summary>
		/// Receipts always end with NONE; UP or DOWN sets IsLineChanged, any other state clears it,
		/// and the button callback runs before SelectionDataState is assigned, so it sees the old
		/// state.
		/// </summary>
		public void UpdateSelectionDataState(DataStateEnum newState)
        {
			if (IsReceipt)
            {
				newState = DataStateEnum.NONE;
            }
			if (newState == DataStateEnum.UP || newState == DataStateEnum.DOWN)
            {
				IsLineChanged = true;
			}
            else
            {
				IsLineChanged = false;
            }
			_updateButton?.Invoke();
			SelectionDataState = newState;
			OnPropertyChanged(nameof(SelectionDataState));
		}

		public Action GetUpdateButtonAction()
		{
			return _updateButton;
		}

		public int LineChangeCount { get; set; }
		private bool _isReceipt;
		/// <summary>
		/// The setter resets the state to NONE under the current receipt value before storing the
		/// new one.
		/// </summary>
		public bool IsReceipt {
			get { return _isReceipt; }
			set {
				UpdateSelectionDataState(DataStateEnum.NONE);
                _isReceipt = value;
            }
		}
	}
}
