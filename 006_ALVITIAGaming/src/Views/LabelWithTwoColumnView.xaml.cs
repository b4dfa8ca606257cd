/*
 * Two labels in grid columns 1 and 2 show names 1 and 2 of a three-name list, and the first name
 * is skipped. The base class weights column 0 at 0.96 star. The 74 and 113 subclasses center
 * vertically, pad 16 on each side, and use one star column followed by two fixed columns of that
 * width.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class LabelWithTwoColumnView : BaseColumnHeaderView
    {
        private readonly Label _label0;
        private readonly Label _label1;

        public LabelWithTwoColumnView()
        {
            ColumnSpacing = 4;

            _label0 = CreateLabel(1);
            _label1 = CreateLabel(2);

            Children.Add(_label0);
            Children.Add(_label1);
        }

        protected override void SetColumnDefinitions()
        {
            //set labels so market name abbreviates first
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.96, GridUnitType.Star) });
        }

        public override void SetColumnNames(List<string> columnNames)
        {
            // Any other count, or null, leaves both labels unchanged.
            if (columnNames?.Count != 3)
            {
                return;
            }

            _label0.Text = columnNames[1];
            _label1.Text = columnNames[2];
        }
    }

    /// <summary>
    /// Inherits the labels, the column spacing of 4 and the name handling, and changes only
    /// padding, alignment and column widths.
    /// </summary>
    public class LabelWithTwoColumnView74 : LabelWithTwoColumnView
    {
        public LabelWithTwoColumnView74()
        {
            VerticalOptions = LayoutOptions.Center;
            Padding = new Thickness(16, 0);
        }

        /// <summary>
        /// Column 0 takes the remaining width. On a header 360 wide: 360 − 32 padding − 148 − 2
        /// gaps of 4 leaves 172.
        /// </summary>
        protected override void SetColumnDefinitions()
        {
            //set labels so market name abbreviates first
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(74) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(74) });
        }
    }

    public class LabelWithTwoColumnView113 : LabelWithTwoColumnView
    {
        public LabelWithTwoColumnView113()
        {
            VerticalOptions = LayoutOptions.Center;
            Padding = new Thickness(16, 0);
        }

        /// <summary>
        /// With 113-wide columns on the same 360-wide header, column 0 gets 360 − 32 − 226 − 8 =
        /// 94.
        /// </summary>
        protected override void SetColumnDefinitions()
        {
            //set labels so market name abbreviates first
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(113) });
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(113) });
        }
    }
}
