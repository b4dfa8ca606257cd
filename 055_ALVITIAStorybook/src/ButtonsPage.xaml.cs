/*
 * Builds a demo page for the Arena button control. The constructor fills the style picker and
 * wires three theme buttons that switch the app-wide theme, keeping the button for the active
 * theme disabled. When the picker's selection changes, the stack is rebuilt. For each of four
 * sizes it shows four variants (normal, wide, disabled, wide and disabled), each as a plain button
 * and an icon button. Every generated button shares the same command shape, which shows a loading
 * state for two seconds.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Button = ALVITIA.Native.Arena.Button;
using ContentPage = ALVITIA.Native.Arena.ContentPage;

namespace ALVITIA.Storybook
{
    public partial class ButtonsPage: ContentPage
    {
        public ButtonsPage()
        {
            InitializeComponent();
            StylePicker.ItemsSource = new List<ButtonStyleEnum> { ButtonStyleEnum.Primary, ButtonStyleEnum.PrimaryGreen,ButtonStyleEnum.PrimaryLargePadding,ButtonStyleEnum.Secondary,ButtonStyleEnum.Tertiary };
            // Index 0 makes Primary the initial style.
            StylePicker.SelectedIndex = 0;

            // Only the light theme is checked here, and CustomTheme is left alone; in any other
            // theme the three buttons keep whatever IsDisabled values they already had.
            if (ArenaLightDarkSwitcher.CurrentTheme is ArenaLight)
            {
                DarkTheme.IsDisabled = false;
                LightTheme.IsDisabled = true;
            }

            // Each of the three theme commands disables its own button and re-enables the other
            // two, so after any press exactly one theme button is disabled.
            DarkTheme.Command = new Command<Button>((button) =>
            {
                ArenaLightDarkSwitcher.TurnOnDarkTheme();
                DarkTheme.IsDisabled = true;
                LightTheme.IsDisabled = false;
                CustomTheme.IsDisabled = false;
            });

            LightTheme.Command = new Command<Button>((button) =>
            {
                ArenaLightDarkSwitcher.TurnOnTheme(new ArenaLight());
                DarkTheme.IsDisabled = false;
                LightTheme.IsDisabled = true;
                CustomTheme.IsDisabled = false;
            });

            CustomTheme.Command = new Command<Button>((button) =>
              {
                  ArenaLightDarkSwitcher.TurnOnTheme(new ArenaCustom());
              DarkTheme.IsDisabled = false;
              LightTheme.IsDisabled = false;
              CustomTheme.IsDisabled = true;
          });
        }

        void StylePicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first means a new style replaces the previous set instead of being appended
            // below it.
            Stack.Children.Clear();
            // The picker's ItemsSource holds only ButtonStyleEnum values, so the selected item
            // unboxes directly to the enum.
            var selectedStyle = (ButtonStyleEnum)StylePicker.SelectedItem;
            // Each tuple pairs the label text with its size. Four sizes, two buttons per size and
            // four loops give 32 buttons per rebuild.
            List<Tuple<string, ButtonSizeEnum>> sizes = new List<Tuple<string, ButtonSizeEnum>>
            {
              new Tuple<string, ButtonSizeEnum>("Large",ButtonSizeEnum.Large),new Tuple<string, ButtonSizeEnum>("Medium",ButtonSizeEnum.Medium),new Tuple<string, ButtonSizeEnum>("Small",ButtonSizeEnum.Small),new Tuple<string, ButtonSizeEnum>("X-Small",ButtonSizeEnum.XSmall)
            };

            // Default-width, enabled variants. The stack order alternates per size: the text-only
            // button, then the same size with the icon.
            foreach (var sizeString in sizes)
            {
                var button = new Button
                {
                    Text = sizeString.Item1, ButtonSize = sizeString.Item2, ButtonStyle = selectedStyle
                };
                AddCommand(button);
                Stack.Children.Add(button);

                var iconbutton = new Button
                {
                    Text = sizeString.Item1, ButtonSize = sizeString.Item2, ButtonStyle = selectedStyle, ImageSource = "crowns_icon.png"
                };
                AddCommand(iconbutton);
                Stack.Children.Add(iconbutton);

            }

            // The same sizes again with ButtonWidthEnum.Wide as the only difference.
            foreach (var sizeString in sizes)
            {
                var button = new Button
                {
                    Text = sizeString.Item1, ButtonSize = sizeString.Item2, ButtonStyle = selectedStyle,ButtonWidth=ButtonWidthEnum.Wide
                };
                AddCommand(button);
                Stack.Children.Add(button);

                var iconbutton = new Button
                {
                    Text = sizeString.Item1, ButtonSize = sizeString.Item2, ButtonStyle = selectedStyle, ButtonWidth = ButtonWidthEnum.Wide, ImageSource = "crowns_icon.png"
                };
                AddCommand(iconbutton);
                Stack.Children.Add(iconbutton);
            }

            // Disabled variants still get a command, so the page also shows how a disabled button
            // reacts when pressed.
            foreach (var sizeString in sizes)
            {
                var button = new Button
                {
                    Text = sizeString.Item1,
                    ButtonSize = sizeString.Item2,
                    ButtonStyle = selectedStyle,
                    IsDisabled=true
                };
                AddCommand(button);
                Stack.Children.Add(button);

                var iconbutton = new Button
                {
                    Text = sizeString.Item1,
                    ButtonSize = sizeString.Item2,
                    ButtonStyle = selectedStyle,
                    IsDisabled=true,
                    ImageSource = "crowns_icon.png"
                };
                AddCommand(iconbutton);
                Stack.Children.Add(iconbutton);
            }

            // The last group combines Wide and IsDisabled.
            foreach (var sizeString in sizes)
            {
                var button = new Button
                {
                    Text = sizeString.Item1,
                    ButtonSize = sizeString.Item2,
                    ButtonStyle = selectedStyle,
                    ButtonWidth = ButtonWidthEnum.Wide,
                    IsDisabled=true
                };
                AddCommand(button);
                Stack.Children.Add(button);

                var iconbutton = new Button
                {
                    Text = sizeString.Item1,
                    ButtonSize = sizeString.Item2,
                    ButtonStyle = selectedStyle,
                    ButtonWidth = ButtonWidthEnum.Wide,
                    IsDisabled=true,
                    ImageSource = "crowns_icon.png",

                };
                AddCommand(iconbutton);
                Stack.Children.Add(iconbutton);
            }
        }

        /// <summary>
        /// Gives a button a command that toggles IsLoading on and off around a fixed delay.
        /// </summary>
        void AddCommand(Button button)
        {
            // The lambda changes the command's parameter, not the captured button, so the loading
            // state shows only on whatever Button instance is passed in when the command runs.
            Command<Button> buttonCommand = new Command<Button>(async (buttonPressed) =>
            {
                buttonPressed.IsLoading = true;
                // The await yields instead of blocking, so the UI thread keeps running during the
                // two seconds (2000 ms). A second press in that time starts its own delay, and the
                // first delay to finish clears IsLoading.
                await Task.Delay(2000);
                buttonPressed.IsLoading = false;
            });
            button.Command = buttonCommand;
        }
    }
}
