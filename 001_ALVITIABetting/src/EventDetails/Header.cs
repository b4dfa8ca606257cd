/*
 * Abstract header holding a league name, a game label and a Xamarin.Forms Command for selecting
 * it.
 */
using Xamarin.Forms;

namespace ALVITIA.Betting.EventDetails
{
	public abstract class Header
	{
        #region Public

        public string LeagueName { get; }

        public string Game { get; }

        public Command Select { get; }

        #endregion Public
    }
}
