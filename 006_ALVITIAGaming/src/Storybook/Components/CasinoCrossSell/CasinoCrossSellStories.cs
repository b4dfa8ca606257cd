/*
 * Defines a storybook entry, typed by ReceiptChapter, that shows the casino cross-sell view bound
 * to sample data.
 */
using ALVITIA.Betting.Storybook;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Storybook.Components.CasinoCrossSell
{
    public class CasinoCrossSellStories : Story<ReceiptChapter>
    {
        public override Page Page()
        {
            // Each call builds a new page and view model, and the page takes the story's Title.
            return new CasinoCrossSellStorybookPage
            {
                Title = Title,
                BindingContext = new CasinoCrossSellStorybookViewModel()
            };
        }

        public override string Title => "Casino Cross-Sell View";
    }
}
