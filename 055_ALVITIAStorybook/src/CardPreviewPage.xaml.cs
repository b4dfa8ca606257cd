/*
 * Shows a sample crowd-sourced card: on appearing, the page builds one card view model, keeps it
 * in a static property and makes it the binding context, so every instance and later appearance
 * reuses that model.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
    public partial class CardPreviewPage : ContentPage
    {
        /// <summary>
        /// Static with a private setter, so all instances of this page share it and only this class
        /// assigns it.
        /// </summary>
        public static ALVITIA.Native.ViewModels.CrowdSourcedCardViewModel CrowdSourcedCardVM { get; private set; } = null;

        public CardPreviewPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The model is built only once per process, so later appearances keep the first
            // values; GoLiveTime stays five minutes after the first appearance.
            if (CrowdSourcedCardVM == null)
            {
                CrowdSourcedCardVM = new ALVITIA.Native.ViewModels.CrowdSourcedCardViewModel
                {
                    HexColor = "#00538C",
                    Title = "HOU Rockets at DAL Mavericks",
                    Description = "The total is at [CurrentNumber] and dropping. Only [NumToGo] more to join until [NextNumber]!",
                    ImageSource = "https://images.example/static/logos/teams/nba/DAL.png",
                    CurrentNumber = "Over 216",
                    NextNumber = "Over 215",
                    NumInInterval = "400",
                    NumIntervalTotal = "1000",
                    Odds = "-110",
                    Selection = "[CurrentNumber]",
                    BackDescription = "Info text goes here and can expand over multiple lines. Info text goes here and can expand over multiple.Info text goes here and can expand over multiple.",
                    GoLiveTime = DateTime.Now.AddMinutes(5),
                    ButtonDeepLink = "dksb://sb/addbets/0QA92505455#1064885626_4L42648Q12047Q2-1",
                    AltButtonText = "Bet Now",
                    CardState = ALVITIA.Native.Views.CrowdSourcedCardView.CardStateEnum.Preview1
                };
            }

            // Set on every appearance, so a new page instance also binds to the existing shared
            // model.
            BindingContext = CrowdSourcedCardVM;
        }
    }
}
