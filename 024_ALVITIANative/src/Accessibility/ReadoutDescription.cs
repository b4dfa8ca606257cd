/*
 * Builds the text a screen reader announces for a label by joining a bound Description with the
 * label's own text. ReadoutOrder decides whether the description goes before the text, after it,
 * or replaces it. Before is the default.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Native.Accessibility
{
    public class ReadoutDescription : BindableObject
    {
        /// <summary>
        /// Bindable property for <see cref="Description"/>.
        /// </summary>
        public static readonly BindableProperty DescriptionProperty = BindableProperty.Create("Description", typeof(string), typeof(ReadoutDescription),
            null, BindingMode.OneWay, null, null, null, null, null);

        /// <summary>
        /// Bindable property for <see cref="ReadoutOrder"/>.
        /// </summary>
        public static readonly BindableProperty ReadoutOrderProperty = BindableProperty.Create("ReadoutOrder", typeof(ReadoutOrder), typeof(ReadoutDescription),
            ReadoutOrder.Before, BindingMode.OneTime);

        public string Description
        {
            get => (string)GetValue(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }

        public ReadoutOrder ReadoutOrder
        {
            get => (ReadoutOrder)GetValue(ReadoutOrderProperty);
            set => SetValue(ReadoutOrderProperty, value);
        }

        /// <summary>
        /// Given a particular label text, apply this description based on the readout order
        /// </summary>
        /// <param name="labelText"></param>
        /// <returns></returns>
        public string GetLabelDescription(string labelText)
        {
            // With Description "Odds" and label "2.5", After gives "2.5 Odds" and Before gives
            // "Odds 2.5". Trim drops the joining space when either side is empty or null, because
            // a null string concatenates as empty. Substitute returns Description alone, which may
            // be null.
            switch (ReadoutOrder)
            {
                case ReadoutOrder.After:
                    return (labelText + " " + Description).Trim();
                case ReadoutOrder.Substitute:
                    return Description;
                case ReadoutOrder.Before:
                default:
                    return (Description + " " + labelText).Trim();
            }
        }
    }
}
