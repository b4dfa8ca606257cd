/*
 * Bet cell whose InitializeCell loads its XAML-defined layout, so the base constructor builds its
 * content; SetupCell does nothing.
 */
using ALVITIA.Betting.Models;
using ALVITIA.Native.Interfaces;
using Microsoft.AppCenter.Analytics;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{
    public partial class CashoutViewCellCV : BetViewCellCV
    {
        public CashoutViewCellCV()
        {
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
