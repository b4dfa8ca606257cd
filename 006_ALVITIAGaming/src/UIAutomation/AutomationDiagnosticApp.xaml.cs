/*
 * Application shown for a startup exception: it makes a diagnostic page its main page, then binds
 * that page to the exception's lines.
 */
using System;
using Xamarin.Forms;


namespace ALVITIA.Gaming.UIAutomation
{
    public partial class AutomationDiagnosticApp : Application
    {
        public AutomationDiagnosticApp(Exception ex)
        {
            InitializeComponent();

            var page = new AutomationDiagnosticPage();
            MainPage = page;
            page.BindingContext = page.GetViewModel(ex);
        }
    }
}
