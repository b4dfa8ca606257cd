/*
 * Holds the bindable display values of a bracket standings card: three team colours, the team
 * name, the champion, the prize, the points and the maximum points. Each one raises a change
 * notification through SetProperty, so bound views update when a caller assigns it. The
 * constructor only stores the navigation context and sport customizer and sets no display value.
 * Until they are assigned, the strings stay null and the colours keep Color's default.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class BracketsStandingsViewModel : BaseViewModel
    {
        /// <summary>
        /// Both are assigned once in the constructor and kept for the life of the view model.
        /// </summary>
        ISportCustomizer _sportCustomizer;
        IGamingNavigationContext _navigationContext;

        #region Normal Bracket Data

        private Color _teamColor;

        public Color TeamColor
        {
            get { return _teamColor; }
            set
            {
                SetProperty(ref _teamColor, value);
            }
        }

        /// <summary>
        /// Set on its own; nothing here derives it from TeamColor.
        /// </summary>
        private Color _teamColorOverlay;

        public Color TeamColorOverlay
        {
            get { return _teamColorOverlay; }
            set
            {
                SetProperty(ref _teamColorOverlay, value);
            }
        }

        private Color _teamColor2;

        public Color TeamColor2
        {
            get { return _teamColor2; }
            set
            {
                SetProperty(ref _teamColor2, value);
            }
        }

        private string _teamName;

        public string TeamName
        {
            get { return _teamName; }
            set
            {
                SetProperty(ref _teamName, value);
            }
        }


        private string _champion;

        public string Champion
        {
            get { return _champion; }
            set
            {
                SetProperty(ref _champion, value);
            }
        }

        private string _prize;

        public string Prize
        {
            get { return _prize; }
            set
            {
                SetProperty(ref _prize, value);
            }
        }

        /// <summary>
        /// Points and MaxPoints are strings, so whoever sets them formats the numbers.
        /// </summary>
        private string _points;

        public string Points
        {
            get { return _points; }
            set
            {
                SetProperty(ref _points, value);
            }
        }

        private string _maxPoints;

        public string MaxPoints
        {
            get { return _maxPoints; }
            set
            {
                SetProperty(ref _maxPoints, value);
            }
        }

        #endregion

        /// <summary>
        /// Only stores the two arguments and reads nothing from them.
        /// </summary>
        public BracketsStandingsViewModel(IGamingNavigationContext navigationContext, ISportCustomizer sportCustomizer)
        {
            _navigationContext = navigationContext;
            _sportCustomizer = sportCustomizer;
        }
    }
}
