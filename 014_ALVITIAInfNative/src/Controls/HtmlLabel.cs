/*
 * A Label that carries an Html string and an optional link command as bindable properties.
 * LinkClicked decides how a link event is handled. With no command set, it marks the event to open
 * in the external browser. With a command set, it runs the command only when CanExecute accepts
 * the event.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Controls
{
    public class HtmlLabel : Label
    {
        /// <summary>
        /// The default is an empty string, so Html reads as empty rather than null until it is set.
        /// </summary>
        public static readonly BindableProperty HtmlProperty =
            BindableProperty.Create("Html", typeof(string), typeof(HtmlLabel),"");

        public static readonly BindableProperty LinkCommandProperty =
            BindableProperty.Create("LinkCommand", typeof(ICommand), typeof(HtmlLabel), null);

        public HtmlLabel()
        {
            
        }

        public string Html
        {
            get { return GetValue(HtmlProperty) as string; }
            set { SetValue(HtmlProperty, value); }
        }
        
        public ICommand LinkCommand
        {
            get { return GetValue(LinkCommandProperty) as ICommand; }
            set { SetValue(LinkCommandProperty, value); }
        }

        internal void LinkClicked(LinkClickedEvent e)
        {
            if (LinkCommand == null)
            {
                e.OpenInExternalBrowser = true;
                return;
            }
            
            // A command that refuses the event leaves it unhandled here, with
            // OpenInExternalBrowser left as it was.
            if (LinkCommand.CanExecute(e))
            {
                LinkCommand.Execute(e);
            }
        }
    }
}
