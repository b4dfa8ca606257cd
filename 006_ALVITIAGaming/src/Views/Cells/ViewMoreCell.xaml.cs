using System;

using ALVITIA.Gaming.TwinTechs.Controls;

using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Cells
{
    /// <summary>
    /// Cell shown when user selects to view more in a bet component.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewMoreCell : FastCell, IListMember, IDisposable
    {
        /// <summary>
        /// Instantiate a ViewMoreCell.
        /// </summary>
        public ViewMoreCell()
        {
            // On iOS the layout is built here, as soon as the cell is created; on other platforms
            // it waits for InitializeCell. Both paths call InitializeComponent, so any change to
            // how the layout is built must be made in both places.
            if (Device.RuntimePlatform == Device.iOS)
            {
                // It takes a few ms to load compared to having it in FastCell_.cs,
                // but that is okay as it is not likely there will be that many sports bets
                InitializeComponent();
            }
        }

        /// <summary>
        /// Returns the height of a cell.
        /// </summary>
        public double ListMemberHeight => 60;

        /// <summary>
        /// Value that can be searched by this cell.
        /// </summary>
        public string SearchableString { get; set; }

        /// <summary>
        /// True if this cell has been added via an update.
        /// </summary>
        public bool IsAddedViaUpdate { get; set; }

        /// <summary>
        /// Initialize the cell.
        /// </summary>
        protected override void InitializeCell()
        {
            // Builds the layout on platforms other than iOS. ListMemberHeight is fixed at 60 and
            // the XAML sets no height, so ViewMoreBetComponent has to fit in 60 units or it will
            // not match the row.
            InitializeComponent();
        }

        #region FastList stuff

        /// <summary>
        /// Set up the cell.
        /// </summary>
        /// <param name="isRecycled">True if the cell has been recycled.</param>
        protected override void SetupCell(bool isRecycled)
        {
        }

        /// <summary>
        /// Clean out the cell.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
    }
}
