/*
 * Keeps three mission stacks in step with a MissionsViewModel. Whenever the binding context
 * changes, the view moves its PropertyChanged handler from the old view model to the new one. When
 * UserMissions changes, it rebuilds the active, available and completed stacks on the UI thread,
 * sorted by each mission's state. Dispose empties the stacks and detaches the view model.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Gaming.Api.MissionsApi;
using ALVITIA.Gaming.ViewModels;
namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MissionsView
    {
        /// <summary>
        /// The view model that Vm_PropertyChanged is currently attached to, kept so the handler can
        /// be removed from that same instance when the context is replaced.
        /// </summary>
        private MissionsViewModel _subscribedVm;

        public MissionsView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // The view is subscribed for each non-null binding context; the handler on a replaced
            // context is removed first.
            if (_subscribedVm != null)
            {
                _subscribedVm.PropertyChanged -= Vm_PropertyChanged;
                _subscribedVm = null;
            }
            if (BindingContext != null)
            {
                _subscribedVm = BindingContext as MissionsViewModel;
                _subscribedVm.PropertyChanged += Vm_PropertyChanged;

            }
        }

        public void Dispose()
        {
            // Clearing the stacks touches the visual tree, so the work is queued on the UI thread.
            // Setting BindingContext to null also reruns OnBindingContextChanged.
            Device.BeginInvokeOnMainThread(() =>
            {
                active.Children.Clear();
                available.Children.Clear();
                completed.Children.Clear();
                contentStack.Children.Clear();

                if (BindingContext != null)
                {
                    (BindingContext as MissionsViewModel).PropertyChanged -= Vm_PropertyChanged;
                    BindingContext = null;
                }
            });
        }

        public void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (BindingContext == null)
            {
                return;
            }
            if (BindingContext is MissionsViewModel vm)
            {
                // Only a change to UserMissions rebuilds the lists. Other property notifications
                // are ignored.
                if (e.PropertyName == nameof(vm.UserMissions))
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {

                        // Each rebuild starts from empty stacks, so repeated notifications replace
                        // the views rather than append to them.
                        active.Children.Clear();
                        available.Children.Clear();
                        completed.Children.Clear();

                        foreach (var offer in vm.UserMissions)
                        {
                            // Mission states other than these three add no view. For example, two
                            // Assigned offers and one Completed offer give active two children,
                            // completed one and available none.
                            switch (offer.MissionState)
                            {
                                case MissionState.Assigned:
                                    {
                                        active.Children.Add(new AssignedBonusOfferView() { BindingContext = offer });
                                        break;
                                    }
                                case MissionState.Available:
                                    {
                                        available.Children.Add(new AvailableBonusOfferView() { BindingContext = offer });
                                        break;
                                    }

                                case MissionState.Completed:
                                    {
                                        // Completed offers reuse the assigned-offer view but are
                                        // placed in the completed stack.
                                        completed.Children.Add(new AssignedBonusOfferView() { BindingContext = offer });
                                        break;
                                    }
                            }
                        }
                    });
                }
            }
        }
    }
}
