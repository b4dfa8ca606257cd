/*
 * Pairs a section heading with its deep-link rows; the constructor keeps the caller's list
 * reference rather than copying it.
 */
using System.Collections.Generic;
using ALVITIA.Gaming.ViewModels;

namespace ALVITIA.Gaming.Models
{
    public class SportSectionModel
    {
        public string Label { get; }

        public List<DeepLinkNavigationListItem> Rows { get; }

        public SportSectionModel(string label, List<DeepLinkNavigationListItem> rows)
        {
            Label = label;
            Rows = rows;
        }
    }
}
