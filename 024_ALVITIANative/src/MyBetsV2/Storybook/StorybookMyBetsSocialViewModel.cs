/*
 * Social panel model for stories in which only SelectedDisplayOption can change after creation.
 * DisplayOptions builds a new two-item array of Show and TemporaryHide on every read.
 */
using System.Collections.Generic;
using ALVITIA.Native.MyBetsV2.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookMyBetsSocialViewModel : IMyBetsSocialViewModel
    {
        public bool IsSocialIntegrated { get; init; }
        public bool IsVisible { get; init; }
        public string Location { get; init; }
        public SocialDisplayOptions SelectedDisplayOption { get; set; }
        public IEnumerable<SocialDisplayOptions> DisplayOptions => new[] { SocialDisplayOptions.Show, SocialDisplayOptions.TemporaryHide };
        public Command LoginCommand { get; init; }
    }
}
