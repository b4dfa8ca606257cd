/*
 * Content view model whose bet list, loading-more flag and pagination command all come from an
 * IPaginationWorkflow, so a storybook workflow decides what the list shows and when more bets
 * arrive.
 */
using System.Collections.Generic;
using System.Windows.Input;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.Storybook.DynamicMyBetsStories.Workflows;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;

namespace ALVITIA.Native.MyBetsV2.Storybook.DynamicMyBetsStories.Pagination
{
    public class DynamicStorybookMyBetsContentViewModel : BaseViewModel, IMyBetsContentViewModel
    {
        private readonly IPaginationWorkflow _workflow;

        public DynamicStorybookMyBetsContentViewModel(IPaginationWorkflow workflow, IEnumerable<IBetViewModel> bets)
        {
            _workflow = workflow;

            // Appends the initial bets to the workflow's own list at construction; this class
            // keeps no list of its own, and Bets reads the workflow's list back through Read.
            _workflow.Bets.Mutate(b => b.AddRange(bets));
        }

        public IEnumerable<IBetViewModel> Bets => Read(_workflow.Bets);

        public bool IsRefreshing { get; }
        public bool IsLoadingMore => Read(_workflow.IsLoadingMore);
        public bool ShowOldBetsAvailable { get; }
        public ICommand PaginationCommand => _workflow.PaginationCommand;
        public ICommand ViewOldBetsCommand { get; }
        public ICommand RefreshCommand { get; }
    }
}
