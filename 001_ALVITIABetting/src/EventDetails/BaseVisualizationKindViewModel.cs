/*
 * Abstract item for one selectable way of showing an event, with a title and a settable selection
 * flag.
 */
using ALVITIA.Foundation.Core;

namespace ALVITIA.Betting.EventDetails
{
	public abstract class BaseVisualizationKindViewModel : BaseViewModel
	{
        #region Public

        public abstract string Title { get; }

        public abstract bool IsSelected { get; set; }

        #endregion
    }
}
