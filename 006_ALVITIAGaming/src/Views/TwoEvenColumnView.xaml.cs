/*
 * Two labels in grid columns 0 and 1 show both names of a two-name list, spaced 4 apart.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class TwoEvenColumnView : BaseColumnHeaderView
    {
        private readonly Label _label0;
        private readonly Label _label1;

        public TwoEvenColumnView()
        {
            ColumnSpacing = 4;

            _label0 = CreateLabel(0);
            _label1 = CreateLabel(1);

            Children.Add(_label0);
            Children.Add(_label1);
        }

        /// <summary>
        /// Adds no column definitions, so no column is given a custom width here.
        /// </summary>
        protected override void SetColumnDefinitions()
        {
        }

        public override void SetColumnNames(List<string> columnNames)
        {
            // Any other count, or null, leaves both labels unchanged.
            if (columnNames?.Count != 2)
            {
                return;
            }

            _label0.Text = columnNames[0];
            _label1.Text = columnNames[1];
        }
    }
}
