// The platform's dialogs for Page.DisplayAlert, DisplayActionSheet and DisplayPromptAsync: each one
// opens as a plain page on top of everything (labels, an entry for a prompt, one button per
// choice) and answers the awaiting call when a button is tapped, or when back cancels it. Each
// belongs to the app whose page raised it, and shows only over that app.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Stub
{
    static class StubDialogs
    {
        static readonly object Subscriber = new object();

        /// <summary>The open dialogs, oldest first.</summary>
        internal static readonly List<DialogPage> Open = new List<DialogPage>();

        /// <summary>The open dialogs that the app raised, oldest first.</summary>
        internal static List<DialogPage> Of(Application app) => Open.Where(dialog => dialog.App == app).ToList();

        internal static void Subscribe()
        {
            MessagingCenter.Subscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName, (sender, a) =>
                Show(sender, a.Title, a.Message, null,
                    new[] { (a.Cancel, (Action)(() => a.SetResult(false))), (a.Accept, () => a.SetResult(true)) },
                    () => a.SetResult(false)));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(Subscriber, Page.ActionSheetSignalName, (sender, a) =>
                Show(sender, a.Title, null, null,
                    new[] { a.Destruction }.Concat(a.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { a.Cancel })
                        .Select(text => (text, (Action)(() => a.SetResult(text)))),
                    () => a.SetResult(null)));
            MessagingCenter.Subscribe<Page, PromptArguments>(Subscriber, Page.PromptSignalName, (sender, a) =>
            {
                var entry = new Entry { Text = a.InitialValue, Placeholder = a.Placeholder, Keyboard = a.Keyboard, MaxLength = a.MaxLength };
                Show(sender, a.Title, a.Message, entry,
                    new[] { (a.Cancel, (Action)(() => a.SetResult(null))), (a.Accept, () => a.SetResult(entry.Text)) },
                    () => a.SetResult(null));
            });
        }

        static void Show(Page sender, string title, string message, Entry entry, IEnumerable<(string Text, Action Answer)> buttons, Action cancel)
        {
            // The app the page is in; a page off every app's tree (a popped page) counts as the running app's.
            Element owner = sender;
            while (owner != null && !(owner is Application))
                owner = owner.Parent;
            var page = new DialogPage(cancel) { Title = title, App = (Application)owner ?? Application.Current };
            var content = new StackLayout();
            if (!string.IsNullOrEmpty(message))
                content.Children.Add(new Label { Text = message });
            if (entry != null)
                content.Children.Add(entry);
            foreach (var (text, answer) in buttons.Where(b => b.Text != null))
            {
                var button = new Button { Text = text };
                button.Clicked += (s, e) =>
                {
                    Open.Remove(page);
                    answer();
                };
                content.Children.Add(button);
            }
            page.Content = content;
            Open.Add(page);
        }

        internal class DialogPage : ContentPage
        {
            readonly Action _cancel;

            /// <summary>The app whose page raised the dialog.</summary>
            public Application App { get; set; }

            public DialogPage(Action cancel)
            {
                _cancel = cancel;
            }

            protected override bool OnBackButtonPressed()
            {
                Open.Remove(this);
                _cancel();
                return true;
            }
        }
    }
}
