/*
 * Builds the display state for one step option in the private-pool flow. The option carries a pick
 * set, a prize package and an entry fee, plus icon text, a description and an optional
 * sub-description. All logic runs once in the constructor. It chooses between a sport-specific
 * image, the ALVITIA icon and no icon at all, and ends by clearing every icon flag when there is
 * no pick set or the icon text is "". The properties raise change notifications through
 * SetProperty, so later assignments reach bound views.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class PrivatePoolsStepsSelectorViewModel : BaseViewModel
    {
        string _textIcon;
        string _descriptionText;
        string _subDescriptionText;
        bool _subDescriptionVisible;
        /// <summary>
        /// The constructor always sets this to the opposite of _subDescriptionVisible, giving views
        /// a direct binding for the hidden case.
        /// </summary>
        bool _subDescriptionNotVisible;

        PickSet _pickSet;
        PoolPrizePackage _prizePackage;
        double _entryFee;

        /// <summary>
        /// The constructor only ever assigns false here, and only in its final branch, so a true
        /// value must come from outside through the property.
        /// </summary>
        bool _poolsIcon;
        bool _dKIcon;
        ImageSource _imageIcon;
        bool _showImageIcon;
        public bool ShowImageIcon
        {
            get { return _showImageIcon; }
            set
            {
                this.SetProperty(ref this._showImageIcon, value, nameof(ShowImageIcon), null);
            }          
        }
        public bool PoolsIcon
        {
            get { return _poolsIcon; }
            set
            {
                this.SetProperty(ref this._poolsIcon, value, nameof(PoolsIcon), null);
            }
        }
        public bool DKIcon
        {
            get { return _dKIcon; }
            set
            {
                this.SetProperty(ref this._dKIcon, value, nameof(DKIcon), null);
            }
        }
        public string IconText
        {
            get { return _textIcon; }
            set
            {
                this.SetProperty(ref this._textIcon, value, nameof(IconText), null);

            }
        }
        public ImageSource ImageIcon
        {
            get { return _imageIcon; }
            set
            {
                this.SetProperty(ref this._imageIcon, value, nameof(ImageIcon), null);

            }
        }
        public string DescriptionText
        {
            get { return _descriptionText; }
            set
            {
                this.SetProperty(ref this._descriptionText, value, nameof(DescriptionText), null);

            }
        }
        public string SubDescriptionText
        {
            get { return _subDescriptionText; }
            set
            {
                this.SetProperty(ref this._subDescriptionText, value, nameof(SubDescriptionText), null);
            }
        }
        public bool SubDescriptionVisible
        {
            get { return _subDescriptionVisible; }
            set
            {
                this.SetProperty(ref this._subDescriptionVisible, value, nameof(SubDescriptionVisible), null);
            }
        }
        public bool SubDescriptionNotVisible
        {
            get { return _subDescriptionNotVisible; }
            set
            {
                this.SetProperty(ref this._subDescriptionNotVisible, value, nameof(SubDescriptionNotVisible), null);
            }
        }

        public PickSet PickSet
        {
            get { return _pickSet; }
            set
            {
                this.SetProperty<PickSet>(ref this._pickSet, value, nameof(PickSet), null);
            }
        }

        public PoolPrizePackage PrizePackage
        {
            get { return _prizePackage; }
            set
            {
                this.SetProperty<PoolPrizePackage>(ref this._prizePackage, value, nameof(PrizePackage), null);
            }
        }

        public double EntryFee
        {
            get { return _entryFee; }
            set
            {
                this.SetProperty<double>(ref this._entryFee, value, nameof(EntryFee), null);
            }
        }
        /// <summary>
        /// The pick set, prize package, fee and texts go straight into the backing fields, so they
        /// raise no change notifications here. The icon and visibility flags are set through their
        /// properties.
        /// </summary>
        public PrivatePoolsStepsSelectorViewModel(PickSet pickSet, PoolPrizePackage prizePackage, double entryFee, string textIcon, string descriptionText, string subDescriptionText)
        {
            this._prizePackage = prizePackage;
            this._pickSet = pickSet;
            this._entryFee = entryFee;
            this._textIcon = textIcon;
            this._descriptionText = descriptionText;

            // Missing icon text first turns the image on. The pick-set branch below and the final
            // check can still override this.
            if (string.IsNullOrEmpty(_textIcon))
            {
                ShowImageIcon = true;
            }
            this._subDescriptionText = subDescriptionText;
            // The sub-description starts visible. An empty or null sub-description flips the pair,
            // so the hidden-state binding becomes the true one.
            this.SubDescriptionVisible = true;
            this.SubDescriptionNotVisible = false;
            if (string.IsNullOrEmpty(_subDescriptionText))
            {
                SubDescriptionVisible = false;
                SubDescriptionNotVisible = true;
            }
            if(_pickSet != null)
            {
            // The sport type comes from the pick set's event category id. It is used to ask the
            // sport customizer for an alternate pool icon name.
            var type = DKPoolsSportingEventType.FromLong(_pickSet.EventCategoryId);
            var sportCustomizer = PoolsApp.Instance.DependencyLocator.Get<ISportCustomizer>();
            // An empty alternate image name means this sport has no custom icon, so the ALVITIA
            // icon is shown instead of an image.
            if (sportCustomizer.GetAlternatePoolIconImage(type) != "")
            {
                    // A sport with an alternate image shows that image, loaded from the Misc
                    // local-resource directory, and hides the ALVITIA icon.
                    ShowImageIcon = true;
                    DKIcon = false;
                    ImageIcon = ImageUtility.ImageFromLocalResource(sportCustomizer.GetAlternatePoolIconImage(type), ImageDirectory.Misc);

            }
            else
            {
                    ShowImageIcon = false;
                    DKIcon = true;

                }
            }

            // This is the final override: with no pick set, or with an icon text equal to "", all
            // three icon flags end false. A null textIcon does not match this check, so with a
            // pick set present the flags from the branch above remain. Example: textIcon "" with a
            // pick set that has an alternate image sets ShowImageIcon true above and false here,
            // while ImageIcon keeps the loaded image.
            if (_pickSet == null || textIcon == "")
            {

                ShowImageIcon = false;
                DKIcon = false;
                PoolsIcon = false;

            }
        }
    }
}
