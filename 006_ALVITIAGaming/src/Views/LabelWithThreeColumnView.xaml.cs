/*
 * Three labels in grid columns 1 to 3 show names 1 to 3 of a four-name list, and the first name is
 * skipped. ColumnHeaderView picks these layouts when that name is empty. The base class weights
 * column 0 at 1.5 star. The 59 and 74 subclasses center vertically, pad 16 on each side, and use
 * one star column followed by three fixed columns of that width.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class LabelWithThreeColumnView : BaseColumnHeaderView
    {
        private readonly Label _label0;
        private readonly Label _label1;
        private readonly Label _label2;

        public LabelWithThreeColumnView()
        {
            ColumnSpacing = 4;

            // Column indices start at 1, leaving column 0 free.
            _label0 = CreateLabel(1);
            _label1 = CreateLabel(2);
            _label2 = CreateLabel(3);

            Children.Add(_label0);
            Children.Add(_label1);
            Children.Add(_label2);
        }

        protected override void SetColumnDefinitions()
        {
            //set labels so market name abbreviates first
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1.5, GridUnitType.Star) });
        }

        public override void SetColumnNames(List<string> columnNames)
        {
            // Any other count, or null, leaves all three labels unchanged.
            if (columnNames?.Count != 4)
            {
                return;
            }

            _label0.Text = columnNames[1];
            _label1.Text = columnNames[2];
            _label2.Text = columnNames[3];
        }
    }

    /// <summary>
    /// Runs after the base constructor, so the column spacing of 4 still applies.
    /// </summary>
    public class LabelWithThreeColumnView59 : LabelWithThreeColumnView
    {
        public LabelWithThreeColumnView59()
        {
            VerticalOptions = LayoutOptions.Center;
            Padding = new Thickness(16, 0);
        }

        /// <summary>
        /// Replaces the base definitions, so column 0 takes whatever width remains. On a header 360
        /// wide: 360 − 32 padding − 177 for the fixed columns − 3 gaps of 4 leaves 139 for column
        /// 0.
        /// </summary>
        protected override void SetColumnDefinitions()
        {
            //set labels so market name abbreviates first
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(59) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(59) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(59) });
        }
    }

    /// <summary>
    /// Same as the 59 variant with 74-wide columns. At 360 wide, column 0 gets 360 − 32 − 222 − 12
    /// = 94.
    /// </summary>
    public class LabelWithThreeColumnView74 : LabelWithThreeColumnView
    {
        public LabelWithThreeColumnView74()
        {
            VerticalOptions = LayoutOptions.Center;
            Padding = new Thickness(16, 0);
        }

        protected override void SetColumnDefinitions()
        {
            //set labels so market name abbreviates first
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(74) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(74) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(74) });
        }
    }
}
