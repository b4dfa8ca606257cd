using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.TemplateSelectors;
using Xamarin.Forms;

namespace ALVITIA.Gaming.DataStructures
{
    /// <summary>
    /// A Group that shows a label and a collection of "NavigationListItem"
    /// </summary>
    public class NavigationListGroup : ObservableCollection<NavigationListItem>, IListGroup
    {
        /// <summary>
        /// Constructor (Default Props)
        /// </summary>
        /// <param name="label"></param>
        /// <param name="groupViewModel"></param>
        /// <param name="showNewLabel"></param>
        /// <param name="navigationCommand"></param>
        /// <param name="buttonLabel"></param>
        public NavigationListGroup(string label = "", Object groupViewModel = null, bool showNewLabel = false, Command navigationCommand = null, string buttonLabel = null) 
        {
            Label = label;
            GroupViewModel = groupViewModel;
            ShowNewLabel = showNewLabel;
            // The label is indented 8 on the left and 12 on the right.
            LabelInset = new Thickness(8,0,12,0);
            NavigationCommand = navigationCommand;
            ButtonLabel = buttonLabel;

            // A missing resource key, or a missing Application.Current, throws; the catch falls
            // back to black and white so the group still renders.
            try
            {
                // Android and other platforms use different gray and text-color resources for the
                // header.
                if (Device.RuntimePlatform == "Android")
                {
                    BackgroundColor = (Color) Application.Current.Resources["GRAY_4"];
                    TextColor = (Color) Application.Current.Resources["WHITE_9E"];
                }
                else
                {
                    BackgroundColor = (Color) Application.Current.Resources["GRAY_5"];
                    TextColor = Color.White;
                }
            }
            catch
            {
                //Resources were not found (Just set default)
                BackgroundColor = Color.Black;
                TextColor = Color.White;
            }
        }

        /// <summary>
        /// List Items
        /// </summary>
        public ObservableCollection<NavigationListItem> ListItems => this;

        /// <summary>
        /// Associated View Model
        /// </summary>
        public Object GroupViewModel { get; set; }

        /// <summary>
        /// Label
        /// </summary>
        [TrackProperty("Label")]
        public string Label { get; set; }

        /// <summary>
        /// Show New Label
        /// </summary>
        public bool ShowNewLabel { get; set; }

        /// <summary>
        /// Custom Group BackgroundColor 
        /// </summary>
        public Color BackgroundColor { get; set; }

        /// <summary>
        /// Label Text Color
        /// </summary>
        public Color TextColor { get; set; }

        /// <summary>
        /// Label Inset (Use To Indent Label)
        /// </summary>
        public Thickness LabelInset { get; set; }

        /// <summary>
        /// Tap Command
        /// </summary>
        public Command NavigationCommand { get; set; }

        /// <summary>
        /// The text for the button across from the label. If provided, formats the cell accordingly
        /// </summary>
        public string ButtonLabel { get; set; }

    }
}
