/*
 * Header row of three labels, one per grid column, whose texts come from SetColumnNames.
 */
using System.Collections.Generic;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Label = Xamarin.Forms.Label;

namespace ALVITIA.Gaming.Views
{
    public class ThreeEvenColumnView : BaseColumnHeaderView
    {
        private readonly Label _label0;
        private readonly Label _label1;
        private readonly Label _label2;

        public ThreeEvenColumnView()
        {
            ColumnSpacing = 4;
            // Each label goes into the column numbered by its argument, so the three labels sit
            // side by side.
            _label0 = CreateLabel(0);
            _label1 = CreateLabel(1);
            _label2 = CreateLabel(2);


            Children.Add(_label0);
            Children.Add(_label1);
            Children.Add(_label2);
        }

        protected override void SetColumnDefinitions()
        {
            // this layout relies on using the default Proportional unit type, and all columns being the default WidthRequest of 1
        }

        public override void SetColumnNames(List<string> columnNames)
        {
            // A null list or any count other than three returns early, so a two-name list keeps
            // the previous texts.
            if (columnNames?.Count != 3)
            {
                return;
            }

            _label0.Text = columnNames[0];
            _label1.Text = columnNames[1];
            _label2.Text = columnNames[2];
        }
    }
}
