/*
 * Header row for a widget list with a headline and tap command; it reports a fixed height of 56,
 * and Dispose has nothing to release.
 */
using ALVITIA.Gaming.Extensions;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.BettingWidgets
{
    public class WidgetHeaderViewModel : IListMember
    {
        public string Headline { get; set; }
        public Command Command { get; set; }
        public void Dispose()
        {
        }

        public double ListMemberHeight => 56;
        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }
    }
}
