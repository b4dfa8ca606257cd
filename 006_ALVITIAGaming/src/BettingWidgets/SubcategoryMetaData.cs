/*
 * Holds one subcategory's fixed name and id, plus a widget, model and tag list that callers attach
 * after construction.
 */
using System.Collections.Generic;
using ALVITIA.Native.Api.Widgets.Contracts;

namespace ALVITIA.Gaming.BettingWidgets
{
    public class SubcategoryMetaData
    {
        public SubcategoryMetaData(string subcategoryName, int subcategoryId)
        {
            SubcategoryName = subcategoryName;
            SubcategoryId = subcategoryId;
        }

        public BetOffersWidget BetOffersWidget { get; set; }
        public int SubcategoryId { get; }
        public string SubcategoryName { get; }
        public BetComponentWidgetModel Model { get; set; }
        /// <summary>
        /// Stays null until a caller assigns it.
        /// </summary>
        public List<string> Tags { get; set; }
    }
}
