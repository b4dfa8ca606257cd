/*
 * Carries the selected outcome ids sent when that selection changes.
 */
using System.Collections.Generic;

namespace ALVITIA.Gaming.Xit
{
    public class SelectedOutcomeIdsChangedArgs
    {
        public List<string> SelectedOutcomeIds { get; set; }
    }
}
