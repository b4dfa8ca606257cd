using System;
using ALVITIA.Gaming.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ALVITIA.Inf.Native.Interfaces;
using FendeFen.EventTracker.Xamarin;
using Xamarin.Forms;

namespace ALVITIA.Gaming.DataStructures
{
    /// <summary>
    /// Missions List Group
    /// </summary>
    public class MissionsListGroup : ObservableCollection<ActiveRewardViewModel>, IListGroup
    {
        /// <summary>
        /// Missions List Group
        /// </summary>
        /// <param name="label">Label text</param>
        /// <param name="groupViewModel">Associated View Model</param>
        /// <param name="showNewLabel">Show New Label</param>
        public MissionsListGroup(string label = "", Object groupViewModel = null, bool showNewLabel = false)
        {
            // The groupViewModel and showNewLabel arguments are stored as the caller passes them.
            Label = label;
            GroupViewModel = groupViewModel;
            ShowNewLabel = showNewLabel;
            TextColor = Color.White;
            // Reads the GRAY_2 resource directly, so constructing this group throws if
            // Application.Current or that resource key is absent; unlike NavigationListGroup there
            // is no fallback.
            BackgroundColor = (Color) Application.Current.Resources["GRAY_2"];
            // Indents the label 20 on the left and 12 on the right, wider on the left than the
            // navigation group's 8.
            LabelInset = new Thickness(20, 0, 12, 0);
        }

        /// <summary>
        /// List Items
        /// </summary>
        public ObservableCollection<ActiveRewardViewModel> listItems => this;

        /// <summary>
        /// Associated View Model
        /// </summary>
        public Object GroupViewModel { get; set; }

        /// <summary>
        /// Label Text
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
    }
}
