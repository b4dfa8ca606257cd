/*
 * A list cell whose content comes only from its XAML and that reports a fixed list height of 4. It
 * binds no data, so setup on recycle and disposal do nothing.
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
    public partial class EndOfExpandableOfferPadding : FastCell, IListMember, IDisposable
    {
        public double ListMemberHeight => 4d;

        public bool IsAddedViaUpdate { get; set; }

        public string SearchableString { get; set; }

        public EndOfExpandableOfferPadding()
        {
            // On iOS the XAML is loaded at construction; other platforms rely on InitializeCell to
            // load it.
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
