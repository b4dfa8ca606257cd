/*
 * Abstract offer base. Subclasses list their bet buttons, and an offer counts as selected when any
 * listed button is selected.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Storybook
{
    public abstract class MockQuickParlayOfferViewModel 
        : BaseViewModel
    {
        public bool IsSelected => GetButtons().Any(x => x.IsSelected);
        public abstract IEnumerable<IBetButtonViewModel> GetButtons();
    }
}
