/*
 * A padding list cell that reports a constant height of 8 through IListMember. Its XAML is built
 * at construction on iOS and otherwise in InitializeCell.
 */
using System;
using System.Runtime.CompilerServices;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class EndOfListPadding : ALVITIA.Gaming.TwinTechs.Controls.FastCell, IListMember, IDisposable
    {
        public double ListMemberHeight => 8;
        public bool IsAddedViaUpdate { get; set; }
        public string SearchableString { get; set; }

        public EndOfListPadding()
        {
			if(Device.RuntimePlatform == Device.iOS)
				InitializeComponent();
        }

		protected override void InitializeCell()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Ignores isRecycled, so reuse does not trigger any per-cell work.
		/// </summary>
		protected override void SetupCell(bool isRecycled)
		{
			
		}

		/// <summary>
		/// Empty, so disposing has no effect.
		/// </summary>
		public void Dispose()
        {
            
        }
    }
}
