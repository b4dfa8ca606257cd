/*
 * A blank list cell that reports a fixed height of 0.01 through IListMember. Its XAML is built at
 * construction on iOS and otherwise in InitializeCell.
 */
using System;
using System.Runtime.CompilerServices;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class EmptyCell : ALVITIA.Gaming.TwinTechs.Controls.FastCell, IListMember, IDisposable
    {
        /// <summary>
        /// Uses a constant near-zero height rather than exactly zero, and has no setter.
        /// </summary>
        public double ListMemberHeight { get => 0.01;  }
        public bool IsAddedViaUpdate { get; set; }
        public string SearchableString { get; set; }

        public EmptyCell()
        {
			if(Device.RuntimePlatform == Device.iOS)
				InitializeComponent();
        }

		protected override void InitializeCell()
		{
			InitializeComponent();
		}

		protected override void SetupCell(bool isRecycled)
		{
			
		}

		/// <summary>
		/// Does nothing, because the cell owns nothing that needs releasing.
		/// </summary>
		public void Dispose()
        {
            
        }
	}
}
