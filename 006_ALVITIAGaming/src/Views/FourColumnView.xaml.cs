/*
 * Header grid of four labels, each placed by CreateLabel at the column given by its index, with
 * the first label left-aligned. SetColumnNames fills all four from a four-name list.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class FourColumnView : BaseColumnHeaderView
    {
        private readonly Label _label0;
        private readonly Label _label1;
        private readonly Label _label2;
        private readonly Label _label3;

        public FourColumnView()
        {
            ColumnSpacing = 2;

            _label0 = CreateLabel(0);
            _label0.HorizontalTextAlignment = TextAlignment.Start;
            _label1 = CreateLabel(1);
            _label2 = CreateLabel(2);
            _label3 = CreateLabel(3);

            Children.Add(_label0);
            Children.Add(_label1);
            Children.Add(_label2);
            Children.Add(_label3);
        }

        /// <summary>
        /// Only a 2.6-star width for the first column is defined here, so the first column gets the
        /// most room.
        /// </summary>
        protected override void SetColumnDefinitions()
        {
            //set labels so market name abbreviates first
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2.6, GridUnitType.Star) });
        }

        public override void SetColumnNames(List<string> columnNames)
        {
            // For a list of any other length, only the first label is set, and only if there is at
            // least one name; the other labels keep their previous text.
            if (columnNames?.Count != 4)
            {
                if (columnNames?.Count >= 1)
                {
                    _label0.Text = columnNames[0];
                }

                return;
            }

            _label0.Text = columnNames[0];
            _label1.Text = columnNames[1];
            _label2.Text = columnNames[2];
            _label3.Text = columnNames[3];
        }
    }
}
