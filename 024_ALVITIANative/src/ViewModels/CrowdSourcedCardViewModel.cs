/*
 * Bindable state for a crowd-sourced card: two colors, front and back text, a selection with odds,
 * progress counters, an image, two deep-link targets with alternate button text, and a card state.
 * Every property except GoLiveTime and States notifies bindings through SetProperty. All text,
 * numbers and colors are held as strings, so any formatting happens before they are set.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels
{
    public class CrowdSourcedCardViewModel : BaseViewModel
    {
        /// <summary>
        /// Colors are kept as strings and left for the view to interpret.
        /// </summary>
        private string _hexColor;
        public string HexColor
        {
            get => _hexColor;
            set => SetProperty(ref _hexColor, value);
        }
        
        private string _rightSideHexColor;
        public string RightSideHexColor
        {
            get => _rightSideHexColor;
            set => SetProperty(ref _rightSideHexColor, value);
        }
        
        private string _title;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        
        private string _description;
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }
        
        private string _backDescription;
        public string BackDescription
        {
            get => _backDescription;
            set => SetProperty(ref _backDescription, value);
        }
        
        private string _selection;
        public string Selection
        {
            get => _selection;
            set => SetProperty(ref _selection, value);
        }
        
        /// <summary>
        /// Odds is a ready-made string, and no numeric conversion is done here.
        /// </summary>
        private string _odds;
        public string Odds
        {
            get => _odds;
            set => SetProperty(ref _odds, value);
        }

        /// <summary>
        /// Current and next numbers are strings, and no relation between them is checked here.
        /// </summary>
        private string _currentNumber;
        public string CurrentNumber
        {
            get => _currentNumber;
            set => SetProperty(ref _currentNumber, value);
        }
        
        private string _nextNumber;
        public string NextNumber
        {
            get => _nextNumber;
            set => SetProperty(ref _nextNumber, value);
        }
        
        /// <summary>
        /// The count within the interval and the interval total are separate strings, and this
        /// class does not check that one fits within the other.
        /// </summary>
        private string _numInInterval;
        public string NumInInterval
        {
            get => _numInInterval;
            set => SetProperty(ref _numInInterval, value);
        }
        
        private string _numIntervalTotal;
        public string NumIntervalTotal
        {
            get => _numIntervalTotal;
            set => SetProperty(ref _numIntervalTotal, value);
        }
        
        private string _imageSource;
        public string ImageSource
        {
            get => _imageSource;
            set => SetProperty(ref _imageSource, value);
        }
        
        /// <summary>
        /// Deep links are only stored here; this class neither opens nor validates them.
        /// </summary>
        private string _buttonDeepLink;
        public string ButtonDeepLink
        {
            get => _buttonDeepLink;
            set => SetProperty(ref _buttonDeepLink, value);
        }
        
        /// <summary>
        /// The alternate button has both text and a deep link, while the main button has only a
        /// deep link here.
        /// </summary>
        private string _altButtonText;
        public string AltButtonText
        {
            get => _altButtonText;
            set => SetProperty(ref _altButtonText, value);
        }
        
        private string _altButtonDeepLink;
        public string AltButtonDeepLink
        {
            get => _altButtonDeepLink;
            set => SetProperty(ref _altButtonDeepLink, value);
        }
        
        /// <summary>
        /// Holds the enum's default value until it is set.
        /// </summary>
        private Views.CrowdSourcedCardView.CardStateEnum _cardState; 
        public Views.CrowdSourcedCardView.CardStateEnum CardState
        {
            get => _cardState;
            set => SetProperty(ref _cardState, value);
        }
        
        /// <summary>
        /// Plain auto-property: changing it raises no notification, and nothing here compares it
        /// with the current time or moves CardState.
        /// </summary>
        public DateTime GoLiveTime { get; set; }
        
        /// <summary>
        /// Get-only and created once per instance, though the list itself can still be modified.
        /// The order is Upcoming, Live, Finished, Error.
        /// </summary>
        public List<Views.CrowdSourcedCardView.CardStateEnum> States { get; } =
            new List<Views.CrowdSourcedCardView.CardStateEnum>{Views.CrowdSourcedCardView.CardStateEnum.Upcoming, Views.CrowdSourcedCardView.CardStateEnum.Live, 
                Views.CrowdSourcedCardView.CardStateEnum.Finished, Views.CrowdSourcedCardView.CardStateEnum.Error};
    }
}
