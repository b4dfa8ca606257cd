/*
 * Popup page that passes its events on to a QuickPicksViewModel taken from the binding context.
 * Complete, change and cancel events execute that view model's commands with a null parameter. The
 * five category taps call its selection methods directly. The view keeps no state of its own
 * beyond that view model reference.
 */
using ALVITIA.Pools.ViewModels;
using Rg.Plugins.Popup.Pages;
using System;
using Xamarin.Forms;

namespace ALVITIA.Pools.Views
{
    public partial class QuickPicksView : PopupPage
    {
        QuickPicksViewModel _viewModel;

        public QuickPicksView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The "as" cast leaves _viewModel null when the context is any other type, so every
            // handler below needs a QuickPicksViewModel bound first.
            _viewModel = this.BindingContext as QuickPicksViewModel;
        }

        public void QuickPicksComplete(object sender, EventArgs e)
        {
            _viewModel.QuickPicksComplete.Execute(null);
        }

        public void QuickPicksChange(object sender, EventArgs e)
        {
            _viewModel.QuickPicksChange.Execute(null);
        }


        public void QuickPicksCancelled(object sender, EventArgs e)
        {
            _viewModel.QuickPicksCancelled.Execute(null);
        }

        public void FavoritesTapped(object sender, EventArgs e)
        {
            _viewModel.FavoritesSelected();
        }

        public void HomeTeamsTapped(object sender, EventArgs e)
        {
            _viewModel.HomeTeamsSelected();
        }

        public void AwayTeamsTapped(object sender, EventArgs e)
        {
            _viewModel.AwayTeamsSelected();
        }

        public void RandomTapped(object sender, EventArgs e)
        {
            _viewModel.RandomSelected();
        }

        public void UnderdogsTapped(object sender, EventArgs e)
        {
            _viewModel.UnderdogsSelected();
        }
    }
}
