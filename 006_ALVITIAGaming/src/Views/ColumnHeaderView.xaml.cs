/*
 * Shows one header layout for a list of column names. The layout is chosen by how many names there
 * are, whether the first name is empty, and an optional fixed column width. Each candidate layout
 * is built lazily on first use and then reused. Setting Columns or calling UpdateIsOnEventPage
 * reruns the choice, pushes the names into the chosen view and makes it the Content. A two-line
 * flag is stored here and reapplied after every selection, so layouts created later still receive
 * the last value passed to SetIsTwoLines.
 */
using ALVITIA.Gaming.Misc;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public class ColumnHeaderView : ContentView
    {
        /// <summary>
        /// Runs whenever Columns changes on an instance; the old and new values are ignored because
        /// UpdateColumnNames rereads Columns itself.
        /// </summary>
        private static void HandleColumnNamesPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as ColumnHeaderView).UpdateColumnNames();
        }

        /// <summary>
        /// The default is null, so a new header has no Content until Columns is set to a collection
        /// with at least one name.
        /// </summary>
        public static readonly BindableProperty ColumnsProperty = BindableProperty.Create(
            propertyName: "Columns",
            returnType: typeof(ColumnCollection),
            declaringType: typeof(ColumnHeaderView),
            defaultValue: default(ColumnCollection),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleColumnNamesPropertyChanged);

        /// <summary>
        /// Each layout is created at most once and kept; switching back to a layout reuses the same
        /// instance, whose labels keep their old text until SetColumnNames overwrites them.
        /// </summary>
        private Lazy<LabelWithOneColumnView> _labelOne;

        private Lazy<TwoEvenColumnView> _twoEven;

        private Lazy<ThreeEvenColumnView> _threeEven;

        private Lazy<LabelWithTwoColumnView> _labelTwo;

        private Lazy<LabelWithTwoColumnView74> _labelTwo74;
        private Lazy<LabelWithTwoColumnView113> _labelTwo113;

        private Lazy<LabelWithThreeColumnView> _labelThree;
        private Lazy<LabelWithThreeColumnView59> _labelThree59;
        private Lazy<LabelWithThreeColumnView74> _labelThree74;

        private Lazy<FourColumnView> _fourColumn;

        /// <summary>
        /// The last value passed to SetIsTwoLines, kept so layouts created after that call still
        /// receive it.
        /// </summary>
        private bool _isTwoLines;

        public ColumnHeaderView()
        {
            // Only factories are registered here; no layout view exists until its Value is first
            // read in UpdateColumnNames.
            _labelOne = new Lazy<LabelWithOneColumnView>(
                () =>
                {
                    return new LabelWithOneColumnView();
                });

            _twoEven = new Lazy<TwoEvenColumnView>(
                () =>
                {
                    return new TwoEvenColumnView();
                });

            _threeEven = new Lazy<ThreeEvenColumnView>(
                () =>
                {
                    return new ThreeEvenColumnView();
                });

            _labelTwo = new Lazy<LabelWithTwoColumnView>(
                () =>
                {
                    return new LabelWithTwoColumnView();
                });

            _labelTwo74 = new Lazy<LabelWithTwoColumnView74>(
                () =>
                {
                    return new LabelWithTwoColumnView74();
                });

            _labelTwo113 = new Lazy<LabelWithTwoColumnView113>(
                () =>
                {
                    return new LabelWithTwoColumnView113();
                });

            _labelThree = new Lazy<LabelWithThreeColumnView>(
                () =>
                {
                    return new LabelWithThreeColumnView();
                });

            _labelThree59 = new Lazy<LabelWithThreeColumnView59>(
                () =>
                {
                    return new LabelWithThreeColumnView59();
                });

            _labelThree74 = new Lazy<LabelWithThreeColumnView74>(
                () =>
                {
                    return new LabelWithThreeColumnView74();
                });

            _fourColumn = new Lazy<FourColumnView>(
                () =>
                {
                    return new FourColumnView();
                });
        }

        /// <summary>
        /// Takes no argument and only reruns the layout selection for the current Columns value.
        /// </summary>
        public void UpdateIsOnEventPage()
        {
            UpdateColumnNames();
        }

        private void UpdateColumnNames()
        {
            List<string> columnNames = Columns?.ColumnNames;
            int? columnWidth = Columns?.ColumnWidth;

            // A null collection, null names or an empty list clears the header instead of showing
            // an empty layout.
            if (columnNames == null || !columnNames.Any())
            {
                Content = null;
                return;
            }

            BaseColumnHeaderView columnView;

            // With four names and an empty first name, a label-plus-three layout is used; for
            // example, ["", "1", "X", "2"] with width 74 picks LabelWithThreeColumnView74. Any
            // width other than 59 or 74, or no width, falls back to the star-sized version.
            if (columnNames.Count == 4)
            {
                if (string.IsNullOrEmpty(columnNames[0]))
                {
                    if (columnWidth != null)
                    {
                        switch (columnWidth.Value)
                        {
                            case 59:
                                columnView = _labelThree59.Value;
                                break;

                            case 74:
                                columnView = _labelThree74.Value;
                                break;

                            default:
                                columnView = _labelThree.Value;
                                break;
                        }
                    }
                    else
                    {
                        columnView = _labelThree.Value;
                    }
                }
                else
                {
                    columnView = _fourColumn.Value;
                }
            }
            else if (columnNames.Count == 3)
            {
                // With three names and an empty first name, width 74 or 113 picks a fixed-width
                // variant; for example, ["", "Over", "Under"] with width 113 gives
                // LabelWithTwoColumnView113.
                if (string.IsNullOrEmpty(columnNames[0]))
                {
                    if (columnWidth != null)
                    {
                        switch (columnWidth.Value)
                        {
                            case 74:
                                columnView = _labelTwo74.Value;
                                break;
                            case 113:
                                columnView = _labelTwo113.Value;
                                break;
                            default:
                                columnView = _labelTwo.Value;
                                break;
                        }
                    }
                    else
                    {
                        columnView = _labelTwo.Value;
                    }
                }
                else
                {
                    columnView = _threeEven.Value;
                }
            }
            else if (columnNames.Count == 2)
            {
                if (string.IsNullOrEmpty(columnNames[0]))
                {
                    columnView = _labelOne.Value;
                }
                else
                {
                    columnView = _twoEven.Value;
                }
            }
            else
            {
                // Any other count (one name, or five or more) lands here; FourColumnView then
                // fills only its first label.
                columnView = _fourColumn.Value;
            }

            columnView?.SetColumnNames(columnNames);

            // Runs after a layout may have just been created through Value, so a new four- or
            // three-column view gets the stored flag before it is shown.
            UpdateIsTwoLines();

            Content = columnView;
        }

        public ColumnCollection Columns
        {
            get
            {
                return (ColumnCollection)GetValue(ColumnsProperty);
            }
            set
            {
                SetValue(ColumnsProperty, value);
            }
        }

        /// <summary>
        /// Stores the flag and applies it at once to the layouts that already exist.
        /// </summary>
        public void SetIsTwoLines(bool isTwoLines)
        {
            _isTwoLines = isTwoLines;
            UpdateIsTwoLines();
        }

        /// <summary>
        /// IsValueCreated keeps this from building views just to pass a flag. Hidden layouts that
        /// already exist are updated too. The one- and two-column layouts never receive the flag.
        /// </summary>
        private void UpdateIsTwoLines()
        {
            if (_fourColumn.IsValueCreated)
            {
                _fourColumn.Value.UpdateIsTwoLines(_isTwoLines);
            }
            if (_labelThree.IsValueCreated)
            {
                _labelThree.Value.UpdateIsTwoLines(_isTwoLines);
            }
            if (_labelThree59.IsValueCreated)
            {
                _labelThree59.Value.UpdateIsTwoLines(_isTwoLines);
            }
            if (_labelThree74.IsValueCreated)
            {
                _labelThree74.Value.UpdateIsTwoLines(_isTwoLines);
            }
        }
    }
}
