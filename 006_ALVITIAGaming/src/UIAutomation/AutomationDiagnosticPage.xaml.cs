/*
 * Shows an exception as text lines and lets the user rerun the bootstrap, which swaps in a status
 * line and, on failure, the new exception's lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Gaming.UIAutomation
{
    public partial class AutomationDiagnosticPage : ContentPage
    {
        public AutomationDiagnosticPage()
        {
            InitializeComponent();
        }

        private void BootstrapButton_Clicked(object sender, EventArgs e)
        {
            BindingContext = new[] { "Running bootstrap again..." };
            // Runs off the UI thread; only a failure rebinds, through the main thread, so success
            // leaves the status line showing.
            Task.Run(() =>
            {
                try
                {
                    new AutomationBootstrapper().Bootstrap();
                }
                catch (Exception ex)
                {
                    Device.InvokeOnMainThreadAsync(() => BindingContext = GetViewModel(ex));
                }
            });
        }

        public IEnumerable<string> GetViewModel(Exception ex)
        {
            var exceptionLines = ex
                .GetExceptions()
                .Select(ex2 => $"{ex2.GetType().Name}: {ex2.Message}")
                .ToList();
            // Only the outermost stack trace is appended, as the last line; one inner exception
            // gives three lines.
            exceptionLines.Add(ex.StackTrace);
            return exceptionLines;
        }
    }
}
