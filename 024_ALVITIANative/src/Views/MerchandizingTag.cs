/*
 * Shows a merchandising tag chosen by the bindable TagType. Each change to TagType runs
 * UpdateText, which looks up the enum value in TagModels.Tags and adds that tag at index 0.
 */
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class MerchandizingTag : TagsLabel
    {
        public static readonly BindableProperty TagTypeProperty = BindableProperty.Create(
            propertyName: "TagType",
            returnType: typeof(TagModelEnum?),
            declaringType: typeof(MerchandizingTag),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleTagTypePropertyChanged);

        /// <summary>
        /// The cast assumes that the property is set only on a MerchandizingTag instance.
        /// </summary>
        static void HandleTagTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as MerchandizingTag).UpdateTagType();
        }

        void UpdateTagType()
        {
            UpdateText();
        }

        public TagModelEnum? TagType
        {
            get { return (TagModelEnum?)GetValue(TagTypeProperty); }
            set { SetValue(TagTypeProperty, value); }
        }

        /// <summary>
        /// Replaces the base text update, so the displayed tag comes only from TagType.
        /// </summary>
        protected override void UpdateText()
        {
            // A null TagType adds no tag.
            if (TagType != null)
            {
                var tag = TagModels.Tags[(TagModelEnum)TagType];
                AddTag(tag, 0);
            }
        }
    }
}
