/*
 * The same XAML-only list cell pattern, here reporting a fixed list height of 5 rather than 4. It
 * carries no data, so setup and disposal are empty.
 */
using System;
using ALVITIA.Gaming.Views.Cells;
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EndOfH2HOfferPadding : FastCell, IListMember, IDisposable
    {
        public double ListMemberHeight => 5d;

        public bool IsAddedViaUpdate { get; set; }

        public string SearchableString { get; set; }

        public EndOfH2HOfferPadding()
        {
            // Only iOS builds the view tree in the constructor; elsewhere it waits for
            // InitializeCell.
            if (Device.RuntimePlatform == Device.iOS)
            {
                InitializeComponent();
            }
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        public void Dispose()
        {
        }
    }
}
