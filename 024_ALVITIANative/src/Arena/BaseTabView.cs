/*
 * Abstract tab item built on a tappable grid. Each tap flips IsSelected through the command
 * created in the constructor. Changes to the Text, DynamicColorThemeName, ColorTheme and IsNew
 * bindable properties are sent to instance hooks. Subclasses supply the label that receives Text
 * and the styling that UpdateStyle applies. UpdateText and UpdateIsNew can be overridden to extend
 * how those values are shown.
 */
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;

namespace ALVITIA.Native.Arena
{
    public abstract class BaseTabView : Accessibility.TapGrid
    {
        /// <summary>
        /// Returns the label that UpdateText writes to. UpdateText uses it without a null check, so
        /// it must exist whenever Text changes.
        /// </summary>
        public abstract Label GetLabel();
        /// <summary>
        /// Runs when a non-null theme name is set and on every ColorTheme change, including a
        /// change to null.
        /// </summary>
        public abstract void UpdateStyle();

        public BaseTabView()
        {
            // A tap only inverts IsSelected. Any visual reaction to selection comes from whatever
            // observes that property.
            TapCommand = new Command(ToggleSelectedState);
        }

        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            propertyName: nameof(Text),
            returnType: typeof(string),
            declaringType: typeof(BaseTabView),
            defaultValue: default(string),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleTextPropertyChanged);

        /// <summary>
        /// Every Text change reaches the instance's UpdateText after the new value is stored, so
        /// reading Text there gives the new value.
        /// </summary>
        private static void HandleTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as BaseTabView).UpdateText();
        }

        /// <summary>
        /// Copies the bound Text onto the subclass's label. Overrides can add formatting before or
        /// after this assignment.
        /// </summary>
        public virtual void UpdateText()
        {
            GetLabel().Text = Text;
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public static readonly BindableProperty DynamicColorThemeNameProperty = BindableProperty.Create(
            propertyName: nameof(DynamicColorThemeName),
            returnType: typeof(string),
            declaringType: typeof(BaseTabView),
            defaultValue: default(string),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleDynamicColorThemeNamePropertyChanged);

        public string DynamicColorThemeName
        {
            get => (string)GetValue(DynamicColorThemeNameProperty);
            set => SetValue(DynamicColorThemeNameProperty, value);
        }

        private static void HandleDynamicColorThemeNamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null theme name is ignored, so clearing the name keeps the current styling rather
            // than restyling.
            if ((bindable as BaseTabView) is { } buttonView && newValue != null)
                buttonView.UpdateStyle();
        }

        
        public static readonly BindableProperty ColorThemeProperty = BindableProperty.Create(
            propertyName: nameof(ColorTheme),
            returnType: typeof(ResourceDictionary),
            declaringType: typeof(BaseTabView),
            defaultValue: default(ResourceDictionary),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleColorThemePropertyChanged);

        public ResourceDictionary ColorTheme
        {
            get => (ResourceDictionary)GetValue(ColorThemeProperty);
            set => SetValue(ColorThemeProperty, value);
        }

        private static void HandleColorThemePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Removes the dynamic link on Style first, so a later change to the resource key
            // cannot overwrite the explicit theme. UpdateStyle then restyles from the new
            // dictionary.
            if ((bindable as BaseTabView) is { } buttonView)
            {
                buttonView.RemoveDynamicResource(StyleProperty);
                buttonView.UpdateStyle();
            }
        }

        public static readonly BindableProperty IsNewProperty = BindableProperty.Create(
            propertyName: nameof(IsNew),
            returnType: typeof(bool),
            declaringType: typeof(BaseTabView),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: HandleIsNewPropertyChanged);

        public bool IsNew
        {
            get => (bool)GetValue(IsNewProperty);
            set => SetValue(IsNewProperty, value);
        }

        /// <summary>
        /// Forwards every IsNew change to UpdateIsNew, whose default body does nothing.
        /// </summary>
        private static void HandleIsNewPropertyChanged(BindableObject bindable, object oldValue, object newValue)
            => (bindable as BaseTabView)?.UpdateIsNew();

        public virtual void UpdateIsNew()
        {
        }

        /// <summary>
        /// Empty hook for subclasses. Nothing in this document calls it.
        /// </summary>
        public virtual void SetBindings()
        {
        }

        private void ToggleSelectedState()
        {
            IsSelected = !IsSelected;
        }
    }
}
