/*
 * Defines four fixed picker entries, each pairing a feature override status with its display text.
 * The constructor is private, so these static instances are the only ones. The class derives from
 * ContentPage but only holds the two values.
 */
using ALVITIA.Gaming.Misc;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Models
{
    public class FeatureOverridePickerModel : ContentPage
    {
        /// <summary>
        /// No other instances can be created, so a selected entry can be matched against these
        /// fields by reference.
        /// </summary>
        public static FeatureOverridePickerModel OverrideOff = new FeatureOverridePickerModel(FeatureOverrideStatus.OverrideOff, "Override Off");
        public static FeatureOverridePickerModel OverrideOnFeatureOff = new FeatureOverridePickerModel(FeatureOverrideStatus.OverrideOnFeatureOff, "Override On, Feature Off");
        public static FeatureOverridePickerModel OverrideOnFeatureOn = new FeatureOverridePickerModel(FeatureOverrideStatus.OverrideOnFeatureOn, "Override On, Feature On");
        public static FeatureOverridePickerModel OverrideOnFeatureExperiment = new FeatureOverridePickerModel(FeatureOverrideStatus.OverrideOnFeatureExperiment, "Override On, Feature Experiment");

        public FeatureOverrideStatus FeatureOverrideStatus { get; private set; }
        public string Description { get; private set; }
        private FeatureOverridePickerModel(FeatureOverrideStatus featureOverrideStatus, string description)
        {
            FeatureOverrideStatus = featureOverrideStatus;
            Description = description;
        }
    }
}
