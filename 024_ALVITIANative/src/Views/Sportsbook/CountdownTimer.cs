/*
 * Shows a countdown as hours, minutes and seconds in five grid columns: three two-digit cells with
 * colon labels between them. Setting Hours, Minutes or Seconds stores the value and passes it to
 * TransitionLabel. TransitionLabel takes the next label from that cell's ReusableView, slides it
 * up from below and fades it in, while the old label slides up and fades out. Afterwards the
 * setter greys out the cell when that unit and every larger unit are zero. The colons get their
 * text only in the Hours setter.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.Sportsbook {
    public class CountdownTimer : Grid {
        readonly ReusableView<Label> _hh;
        readonly Label _colonH;
        readonly ReusableView<Label> _mm;
        readonly Label _colonM;
        readonly ReusableView<Label> _ss;
        int _hours, _minutes, _seconds;

        public CountdownTimer() {
            HeightRequest = 22;
            VerticalOptions = LayoutOptions.Start;
            IsClippedToBounds = true;
            ColumnSpacing = 0;

            var width = Device.RuntimePlatform == "Android" ? 18.5 : 18;

            ColumnDefinitions.Add(new ColumnDefinition { Width = width });
            ColumnDefinitions.Add(new ColumnDefinition { Width = 5 });
            ColumnDefinitions.Add(new ColumnDefinition { Width = width });
            ColumnDefinitions.Add(new ColumnDefinition { Width = 5 });
            ColumnDefinitions.Add(new ColumnDefinition { Width = width });

            _hh = new ReusableView<Label>(CreateLabel, 2);
            _colonH = CreateLabel();
            _mm = new ReusableView<Label>(CreateLabel, 2);
            _colonM = CreateLabel();
            _ss = new ReusableView<Label>(CreateLabel, 2);

            // Only each cell's Current label is added here. Labels that MoveNext returns later are
            // added on first use in TransitionLabel.
            Children.Add(_hh.Current, 0, 0);
            Children.Add(_colonH, 1, 0);
            Children.Add(_mm.Current, 2, 0);
            Children.Add(_colonM, 3, 0);
            Children.Add(_ss.Current, 4, 0);
        }

        public int Hours {
            get => _hours;
            set {
                // The setter returns early only when the label already shows this value as D2; for
                // example, 5 with text "05". A value stored while backgrounded left the text
                // unchanged, so setting that value again still updates it.
                if (_hh.Current.Text != null && value == _hours && value.ToString("D2") == _hh.Current.Text) return;

                _colonH.Text = ":";
                _colonM.Text = ":";
                _hours = value;
                TransitionLabel(_hh, value);

                var isDimmed = Hours == 0;

                SetColor(_hh.Current, isDimmed);
                SetColor(_colonH, isDimmed);
            }
        }

        public int Minutes {
            get => _minutes;
            set {
                if (_mm.Current.Text != null && value == _minutes && value.ToString("D2") == _mm.Current.Text) return;

                _minutes = value;
                TransitionLabel(_mm, value);

                // Minutes dim only when hours are also zero. At 0:00:45 the minute cell and second
                // colon are grey, but at 1:00:45 they are not.
                var isDimmed = Hours == 0 && Minutes == 0;

                SetColor(_mm.Current, isDimmed);
                SetColor(_colonM, isDimmed);
            }
        }

        public int Seconds {
            get => _seconds;
            set {
                if (_ss.Current.Text != null && value == _seconds && value.ToString("D2") == _ss.Current.Text) return;

                _seconds = value;
                TransitionLabel(_ss, value);

                var isDimmed = Hours == 0 && Minutes == 0 && Seconds == 0;

                SetColor(_ss.Current, isDimmed);
            }
        }

        /// <summary>
        /// When the app is backgrounded this is false. While a list scrolls, it is true only if
        /// this view has no Page ancestor.
        /// </summary>
        public bool IsAnimationRunning =>
            !NativeApp.Instance.IsAppBackgrounded
            && (!ScrollPositionListView.IsScrolling || Accessibility.VisualTreeHelper.GetParent<Page>(this) == null);

        void TransitionLabel(ReusableView<Label> reusableLabel, int newNumber) {
            if (NativeApp.Instance.IsAppBackgrounded) return;

            // A null text means the cell has never shown a number, so the first value is set
            // directly without animation.
            if (reusableLabel.Current.Text == null) {
                reusableLabel.Current.Text = newNumber.ToString("D2");
                return;
            }

            var oldLabel = reusableLabel.Current;
            var newLabel = reusableLabel.MoveNext();

            Grid.SetColumn(newLabel, Grid.GetColumn(oldLabel));

            // The incoming label starts one row height below its place with zero opacity. It is
            // hidden by IsClippedToBounds until it moves into place. Reused labels also clear the
            // offset and opacity left by their last exit.
            newLabel.TranslationY = 22;
            newLabel.Opacity = 0;
            newLabel.IsVisible = true;
            newLabel.TextColor = ArenaColors.Get(ColorName.Yellow, 700);
            newLabel.Text = newNumber.ToString("D2");

            // A label is added to Children only the first time it is used. After that it keeps its
            // parent.
            if (newLabel.Parent == null) Children.Add(newLabel);

            Device.BeginInvokeOnMainThread(async () => {
                if (IsAnimationRunning)
                    await Task.WhenAll(
                        oldLabel.TranslateTo(0, -22, 500, Easing.CubicInOut),
                        newLabel.TranslateTo(0, 0, 500, Easing.CubicInOut),
                        oldLabel.FadeTo(0, 500, Easing.CubicInOut),
                        newLabel.FadeTo(1, 500, Easing.CubicInOut)
                    );
                else {
                    // With no animation, the new label snaps into place at once.
                    newLabel.TranslationY = 0;
                    newLabel.Opacity = 1;
                }
                // The old label is hidden after either path, so only Current stays visible in the
                // cell.
                oldLabel.IsVisible = false;
            });
        }

        Label CreateLabel() => new Label {
            Style = LabelStyles.Get(LabelStyleType.Display, LabelStyleSize.Small, false, true, LabelFont.Saira, false),
            TextColor = ArenaColors.Get(ColorName.Yellow, 700),
            HorizontalTextAlignment = TextAlignment.Center
        };

        void SetColor(Label label, bool isDimmed) =>
            label.TextColor = isDimmed ? ArenaColors.Get(ColorName.Grey, 600) : ArenaColors.Get(ColorName.Yellow, 700);
    }
}
