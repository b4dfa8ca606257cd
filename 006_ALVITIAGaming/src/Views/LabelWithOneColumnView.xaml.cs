/*
 * Shows a single label in grid column 1 holding the second of exactly two names. The first name is
 * skipped; ColumnHeaderView picks this layout when that name is empty.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class LabelWithOneColumnView : BaseColumnHeaderView
    {
        private readonly Label _label0;

        public LabelWithOneColumnView()
        {
            // Index 1 leaves column 0, weighted 2.2 star, empty.
            _label0 = CreateLabel(1);

            Children.Add(_label0);
        }

        protected override void SetColumnDefinitions()
        {
            //set labels so market name abbreviates first
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2.2, GridUnitType.Star) });
        }

        public override void SetColumnNames(List<string> columnNames)
        {
            // Any other count, or null, leaves the label text unchanged.
            if (columnNames?.Count != 2)
            {
                return;
            }

            _label0.Text = columnNames[1];
        }
    }
}
