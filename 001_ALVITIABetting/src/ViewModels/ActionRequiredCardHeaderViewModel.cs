using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.ViewModels;
using System;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// Card heading made of an error name, a description with bold markup and an optional
    /// countdown.
    /// </summary>
    public class ActionRequiredCardHeaderViewModel : BaseViewModel
    {
        public ActionRequiredCardHeaderViewModel(string errorName, string errorDescription, CircularCountdownTimerViewModel countdownTimer = null)
        {
            ErrorName = errorName;
            ErrorDescription = FormatText(errorDescription);
            CountdownTimer = countdownTimer;
        }

        public string ErrorName { get; }

        /// <summary>
        /// The description can include markup to emphasize part of the text.
        /// Whatever is placed between "**" and "**" will be bolded.  This method parses the markup, formats the text, and assigns
        /// it to the view model. As such, example below :
        /// "**3 teams are required for a round robin.** Select at least one more pick to your round robin slip." 
        /// will result in "3 teams are required for a round robin." being bolded.
        /// </summary>
        public FormattedString ErrorDescription { get; }

        private FormattedString FormatText(string stringToFormat)
        {
            FormattedString formattedText = new FormattedString();
            // Splitting on "**" puts the marked text at odd indexes. For example, "a **b** c"
            // gives ["a ", "b", " c"], so only "b" is bold. An unclosed marker bolds everything
            // after it.
            string[] split = stringToFormat.Split(new[] { "**" }, StringSplitOptions.None);

            for (int i = 0; i < split.Length; i++)
            {
                bool bold = i % 2 != 0;
                var span = new Span()
                {
                    Text = split[i],
                    FontSize = 12.0f,
                    FontAttributes = (bold) ? FontAttributes.Bold : FontAttributes.None
                };

                if (bold)
                {
                    // Bold spans also switch to the Heavy font family, so the emphasis does not
                    // rely on FontAttributes alone.
                    span.FontFamily = "Heavy";
                }

                formattedText.Spans.Add(span);
            }
            return formattedText;
        }

        public CircularCountdownTimerViewModel CountdownTimer { get; }

    }
}
