using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// The colours of a modal's look, read from a "dk_modal" Style (TargetType ModalStyleModel) in
    /// the modal's ColorTheme or the application's resources: the card, its border (none when the
    /// style gives no border colour) and the text.
    /// </summary>
    public class ModalStyleModel : BindableObject
    {
        public static readonly BindableProperty ModalColorProperty = BindableProperty.Create(nameof(ModalColor), typeof(Color), typeof(ModalStyleModel), Color.Default, BindingMode.OneTime);

        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color?), typeof(ModalStyleModel), null, BindingMode.OneTime);

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(ModalStyleModel), Color.Default, BindingMode.OneTime);

        public Color ModalColor
        {
            get => (Color)GetValue(ModalColorProperty);
            set => SetValue(ModalColorProperty, value);
        }

        public Color? BorderColor
        {
            get => (Color?)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }
    }
}
