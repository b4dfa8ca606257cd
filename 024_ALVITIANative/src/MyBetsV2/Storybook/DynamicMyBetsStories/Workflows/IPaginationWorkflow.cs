/*
 * Contract for paging a bet list: a pagination command, a State-wrapped IsLoadingMore flag and a
 * State-wrapped collection of bet view models.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;

namespace ALVITIA.Native.MyBetsV2.Storybook.DynamicMyBetsStories.Workflows
{
    public interface IPaginationWorkflow
    {
        ICommand PaginationCommand { get; }
        State<bool> IsLoadingMore { get; }
        State<RangedObservableCollection<IBetViewModel>> Bets { get; }
    }
}
