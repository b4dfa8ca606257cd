/*
 * Holds the two-team header of a bracket matchup card, with colours, seed, name and a detail line
 * for each side. The constructor sets every team field once. When a side's team is not yet known,
 * that side's detail line shows "TBD" in place of its conference.
 */
using ALVITIA.Inf.Native.ViewModels;
using Rg.Plugins.Popup.Services;
using System.Collections.Generic;
using Xamarin.Forms;
using ALVITIA.Native.Arena;

namespace ALVITIA.Pools.ViewModels
{
    public class BracketTeamCardMatchupViewModel : BaseViewModel
    {
        public List<BracketTeamCardMetricViewModel> Metrics { get; set; }

        #region From Left To Right

        public Command DismissCommand { get; private set; }

        // Team Colors
        public Color LeftTeamPrimaryColor { get; set; }
        public Color LeftTeamSecondaryColor { get; set; }
        public Color RightTeamPrimaryColor { get; set; }
        public Color RightTeamSecondaryColor { get; set; }

        // Team seed
        public string LeftTeamSeed { get; set; }
        public string RightTeamSeed { get; set; }

        // Team names
        public string LeftTeamName  { get; set; }
        public string RightTeamName { get; set; }

        // Team detail
        public string LeftTeamDetail { get; set; }
        public string RightTeamDetail { get; set; }

        private string _buttonText;
        /// <summary>
        /// ButtonText, IsPageOpen and ButtonDisabled go through SetProperty, so bound views refresh
        /// when they change later; the plain auto-properties above raise no notification, so
        /// changing them after construction does not refresh a bound view.
        /// </summary>
        public string ButtonText 
        {
            get { return _buttonText; }
            set
            {
                SetProperty(ref _buttonText, value);
            }
        }

        private bool _isPageOpen;
        public bool IsPageOpen
        {
            get { return _isPageOpen; }
            set
            {
                SetProperty(ref _isPageOpen, value);
            }
        }

        private bool _buttonDisabled;
        public bool ButtonDisabled
        {
            get { return _buttonDisabled; }
            set
            {
                SetProperty(ref _buttonDisabled, value);
            }
        }

        #endregion
        /// <summary>
        /// Seeds and names pass through as given; each TBD flag decides only what that side's
        /// detail text shows.
        /// </summary>
        public BracketTeamCardMatchupViewModel(
            Color leftTeamPrimaryColor, 
            Color leftTeamSecondaryColor, 
            string leftTeamSeed, 
            string leftTeamName, 
            string leftTeamConference,
            Color rightTeamPrimaryColor, 
            Color rightTeamSecondaryColor, 
            string rightTeamSeed, 
            string rightTeamName,
            string rightTeamConference,
            bool leftTeamTbd,
            bool rightTeamTbd)
        {
            LeftTeamPrimaryColor = leftTeamPrimaryColor;
            LeftTeamSecondaryColor = leftTeamSecondaryColor;
            LeftTeamSeed = leftTeamSeed;
            LeftTeamName = leftTeamName;
            // For example, leftTeamTbd true gives "TBD" whatever leftTeamConference holds, and
            // false shows the conference text, null included.
            LeftTeamDetail = leftTeamTbd ? "TBD" : leftTeamConference;

            RightTeamPrimaryColor = rightTeamPrimaryColor;
            RightTeamSecondaryColor = rightTeamSecondaryColor;
            RightTeamSeed = rightTeamSeed;
            RightTeamName = rightTeamName;
            RightTeamDetail = rightTeamTbd ? "TBD" : rightTeamConference;
        }
    }
}
