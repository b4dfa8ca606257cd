using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The developer page listing every experiment the user is assigned to, with the group.
    /// </summary>
    public class ExperimentStatusPageViewModel : BaseViewModel
    {
        public ExperimentStatusPageViewModel()
        {
            Items = ExperimentEvaluator.ObtainUserExperimentToGroupMappings()
                .OrderBy(mapping => mapping.Key)
                .Select(mapping => new NavigationListItem(mapping.Key, rightLabel: mapping.Value))
                .ToList();
        }

        public List<NavigationListItem> Items { get; }
    }
}
