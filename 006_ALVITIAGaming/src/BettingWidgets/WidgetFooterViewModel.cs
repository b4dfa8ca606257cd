/*
 * Footer row for a widget list that carries a headline and tap command, reports a fixed height of
 * 58 and has nothing to dispose.
 */
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.BettingWidgets
{
    public class WidgetFooterViewModel : IListMember
    {
        public string Headline { get; set; }
        public Command Command { get; set; }
        public void Dispose()
        {
        }

        public double ListMemberHeight => 58;
        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }
    }
}
