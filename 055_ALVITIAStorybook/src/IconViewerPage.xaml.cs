/*
 * Builds two lists of sport icon rows from one name table and shows one of them at a time in the
 * page's bound list. Each table entry holds an integer X and a string DKE. The constructor turns
 * every entry into one row in each list, with the icon looked up by X in the first list and by DKE
 * in the second. Two commands swap which list ListViewItems exposes, and the property change
 * notice makes the view rebind.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ALVITIA.Native.Arena.Iconography;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IconViewerPage : ContentPage
    {
        /// <summary>
        /// One list row: the icon source string returned by SportIcons.Get and a caption that pairs
        /// the table key with the id used for the lookup.
        /// </summary>
        public class IconEntry
        {
            public string ImageSource { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Sport name mapped to the pair of ids shown on the page. Entries with X of -1 and DKE of
        /// "default" still get a row in both lists, captioned for example "Judo: -1" and "Judo:
        /// default".
        /// </summary>
        private Dictionary<string, (int X, string DKE)> _dictionary = new Dictionary<string, (int X, string DKE)> {
            { "Track & Field",(5332, "21")},
            { "Academy Awards",(5444, "291")},
            { "Tennis", (5321, "6") },
            { "Table Tennis",(5317, "26")},
            { "Soccer",(5312, "1")},
            { "Rugby League",(5328, "11")},
            { "Rugby Union",(5329, "35")},
            { "Odds Boost",(5334, "235")},
            { "Odds Boost 2",(5358, "262")},
            { "Motorsports",(5325, "14")},
            { "MMA",(5314, "43")},
            { "Hockey",(5316, "8")},
            { "Handball",(5323, "10")},
            { "Golf",(5320, "12")},
            { "Football",(5313, "3")},
            { "eSports",(5343, "64")},
            { "Darts",(5326, "15")},
            { "Cricket",(5327, "59")},
            { "Boxing",(5322, "20")},
            { "Basketball",(5319, "2")},
            { "Softball",(5359, "270")},
            { "Baseball",(5318, "7")},
            { "Aussie Rules",(5330, "41")},
            { "All Sports", (-1, "default")},
            { "Archery", (-1, "default")},
            { "Badminton", (-1, "default")},
            { "Beach Volleyball", (-1, "default")},
            { "Canoeing", (-1, "default")},
            { "Climbing", (-1, "default")},
            { "Curling", (-1, "default")},
            { "Cycling", (-1, "default")},
            { "Diving", (-1, "default")},
            { "Equestrian", (-1, "default")},
            { "Fencing", (-1, "default")},
            { "Field Hockey", (-1, "default")},
            { "Gymnastics", (-1, "default")},
            { "Horse Racing", (-1, "default")},
            { "Judo", (-1, "default")},
            { "Karate", (-1, "default")},
            { "Lacrosse", (-1, "default")},
            { "Olympic Specials", (-1, "default")},
            { "Pool", (-1, "default")},
            { "Rowing", (-1, "default")},
            { "Sailing", (-1, "default")},
            { "Shooting", (-1, "default")},
            { "Skateboarding", (-1, "default")},
            { "Snooker", (-1, "default")},
            { "Surfing", (-1, "default")},
            { "Swimming", (-1, "default")},
            { "Taekwondo", (-1, "default")},
            { "Volleyball", (-1, "default")},
            { "Water Polo", (-1, "default")},
            { "Weightlifting", (-1, "default")},
            { "Winter Olympic", (-1, "default")},
            { "Wrestling", (-1, "default")},
        };

        private readonly ICollection<IconEntry> _dkcIds;

        private readonly ICollection<IconEntry> _dkeIds;

        private ICollection<IconEntry> _listViewItems;

        public ICollection<IconEntry> ListViewItems
        {
            get => _listViewItems;
            // The whole collection is replaced rather than edited, so raising the change notice
            // here is what makes the bound view show the other list.
            set
            {
                _listViewItems = value;
                OnPropertyChanged(nameof(ListViewItems));
            }
        }

        public IconViewerPage()
        {
            InitializeComponent();

            _dkcIds = new ObservableCollection<IconEntry>();
            _dkeIds = new ObservableCollection<IconEntry>();

            // Both lists are filled in this one loop, so each key adds one row to each list in the
            // same order.
            foreach (var key in _dictionary.Keys)
            {
                // For the entry ("Tennis", (5321, "6")), x is 5321 and DKE is "6".
                var (x, DKE) = _dictionary[key];

                // The X list row looks the icon up by x turned to text; "Tennis" gives the caption
                // "Tennis: 5321".
                _dkcIds.Add(new IconEntry
                {
                    ImageSource = SportIcons.Get(new SportIcons.IconIds()
                    {
                        DisplayGroupId = x.ToString()
                    }, true),
                    Name = $"{key}: {x}"
                });
                // The DKE list row looks the icon up by the string id itself; "Tennis" gives
                // "Tennis: 6".
                _dkeIds.Add(new IconEntry
                {
                    ImageSource = SportIcons.Get(new SportIcons.IconIds()
                    {
                        DisplayGroupId = DKE
                    }, true),
                    Name = $"{key}: {DKE}",
                });
            }

            // The commands are get-only and raise no change notice, so they are created before
            // BindingContext is set, letting the bindings read them when they attach.
            SwitchToDKECommand = new Command(SwitchToDKE);
            SwitchToDKCCommand = new Command(SwitchToDKC);

            // The X list is shown first; BindingContext is set last, once the list and the
            // commands exist.
            this.ListViewItems = _dkcIds;
            this.BindingContext = this;
        }

        public Command SwitchToDKECommand { get; }

        public Command SwitchToDKCCommand { get; }

        /// <summary>
        /// Bound to SwitchToDKECommand; SwitchToDKC below switches back to the X list.
        /// </summary>
        private void SwitchToDKE()
        {
            this.ListViewItems = _dkeIds;
        }

        private void SwitchToDKC()
        {
            this.ListViewItems = _dkcIds;
        }
    }
}
