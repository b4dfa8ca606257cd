/*
 * Keeps an in-memory bet slip, with plain selection ids in one list and same game picks, keyed by
 * event, in another. Every add or remove raises SelectionsChanged with both lists themselves, so
 * listeners see the current contents rather than a change list. RemoveSelections reuses RemoveSgp
 * for each event.
 */
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Models.MerchandizingWidget;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Storybook
{
    class BetSlipService : IBetSlipService
    {
        public BetSlipService()
        {
            Selections = new List<string>();
            SgpSelections = new List<SgpSelection>();
        }
        public void OpenBetSlipFromCard(int numSelections)
        {
            
        }

        public void OpenBetSlip()
        {
            
        }

        public List<string> Selections { get; }
        public List<SgpSelection> SgpSelections { get; }

        public void RemoveSgp(string providerEventId)
        {
            // Removes every parlay leg sharing the event id, so one call clears that event's whole
            // same game pick; an unknown id removes nothing but still raises the event.
            SgpSelections.RemoveAll(selection => selection.ProviderEventId == providerEventId);
            SelectionsChanged?.Invoke(this, Tuple.Create(Selections, SgpSelections));
        }
        public bool AddSgp(ContentCardSelection[] selectionIds, string contentCardKey)
        {
            // Each card pick becomes one leg carrying its event and selection id; adding the same
            // pick twice stores it twice.
            SgpSelection[] arrayofSelections = selectionIds.Select(selection => new SgpSelection() { ProviderEventId = selection.EventId, SelectionId = selection.SelectionId }).ToArray();
            SgpSelections.AddRange(arrayofSelections);
            SelectionsChanged?.Invoke(this, Tuple.Create(Selections, SgpSelections));
            return true;
        }

        public void AddSelections(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections, string contentCardKey, string widgetKey, string zoneKey, string widgetPage)
        {
            Selections.AddRange(selections.Select(selection => selection.SelectionId));
            SelectionsChanged?.Invoke(this, Tuple.Create(Selections, SgpSelections));
        }

        public void RemoveSelections(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections)
        {
            // Each same game pick takes out its event's parlay; the plain picks go by id.
            foreach (var sgpSelection in sgpSelections)
            {
                // Each RemoveSgp call raises SelectionsChanged, so removing picks from two events
                // notifies listeners three times in all.
                RemoveSgp(sgpSelection.EventId);
            }
            Selections.RemoveAll(id => selections.Any(selection => selection.SelectionId == id));
            SelectionsChanged?.Invoke(this, Tuple.Create(Selections, SgpSelections));
        }

        public EventHandler<Tuple<List<string>, List<SgpSelection>>> SelectionsChanged { get; set; }
        public EventHandler<CalculatedBet> BetSlipCalculated { get; set; }
    }
}
