/*
 * Carries a list of selected SGP entries, each holding an event id, a PrePackId and its chosen
 * selection ids, sent when that selection changes.
 */
using System.Collections.Generic;

namespace ALVITIA.Gaming.Xit
{
    public class SelectedSGPsChangedArgs
    {
        public List<SelectedSGPModel> SelectedSGPs { get; set; }

        public SelectedSGPsChangedArgs()
        {
        }
    }

    public class SelectedSGPModel
    {
        public string EventId { get; set; }
        public string PrePackId { get; set; }
        public List<string> SelectionIds { get; set; }
    }
}
