/*
 * Fixed-height list row (50) holding one immutable text. SearchableString defaults to empty, and
 * Dispose releases nothing.
 */
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.ViewModels
{
    public class TextCellViewModel : IListMember
    {
        public double ListMemberHeight => 50;
        public string Text { get; }
        public bool IsAddedViaUpdate { get; set; }
        public string SearchableString { get; set; } = "";

        public TextCellViewModel(string text)
        {
            Text = text;
        }

        public void Dispose() { }
    }
}
