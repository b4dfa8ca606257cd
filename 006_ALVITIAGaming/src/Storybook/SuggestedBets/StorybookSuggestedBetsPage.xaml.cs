/*
 * Code-behind for a storybook page that shows suggested-bet components one after another. Each
 * AddStory call appends a caption, a SuggestedBetsComponent and a divider to the Stories layout,
 * so stories appear in the order they are added.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Storybook.SuggestedBets
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StorybookSuggestedBetsPage : ContentPage
    {
        public StorybookSuggestedBetsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds three children per call, with the supplied view model as the component's binding
        /// context, so calling it n times adds 3n children to Stories.
        /// </summary>
        public void AddStory(string title, ISuggestedBetsViewModel viewModel)
        {
            Stories.Children.Add(new Label()
            {
                Text = title,
                Margin = new Thickness(16, 8, 0, 0),
                FontSize = 12,
                TextColor = Color.Black
            });
            Stories.Children.Add(new Views.SuggestedBets.SuggestedBetsComponent()
            {
                BindingContext = viewModel
            });
            
            Stories.Children.Add(new BoxView
            {
                BackgroundColor = Color.Black,
                HeightRequest = 1,
                WidthRequest = 400,
                Margin = new Thickness(0, 8, 0, 0)
            });
        }
    }
}
