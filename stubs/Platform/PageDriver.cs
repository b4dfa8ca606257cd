// Drives a running Application on the stand-in platform the way a person does on a device, in
// plain text: shows the page on top (dialogs, popups, modal pages, then the main page) as its visual
// tree's labels, buttons, entries, switches and list items, and taps, types and goes back. There
// is no drawing; the main page and popups are laid out at the screen's size. The host program and
// the tests use it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;

namespace Xamarin.Forms.Platform.Stub
{
    public class PageDriver
    {
        /// <summary>
        /// The open popups, bottom first. By default it reads the Rg.Plugins.Popup stand-in's
        /// PopupNavigation.Instance.PopupStack when that assembly is loaded.
        /// </summary>
        public static Func<IReadOnlyList<Page>> PopupStack = ReadPopupStack;

        /// <summary>
        /// What a view that draws its own content (a game's canvas) shows on the screen, as lines
        /// under the view: each drawn thing's kind (button, label, image), its name or text, and
        /// how it shows (e.g. "(disabled)", or null) and what a finger's tap on it does (null: it
        /// takes no tap). Null, or null for a view: nothing drawn.
        /// </summary>
        public static Func<View, IEnumerable<(string Kind, string Text, string State, Action Tap)>> Drawn;

        /// <summary>
        /// The title a page's app header shows in the navigation bar, which no view of its tree
        /// stands for, and what a tap on it does (null: the page has no such header).
        /// </summary>
        public static Func<Page, (string Title, Action Tap)?> Header;

        /// <summary>
        /// How a web view's page calls the app (the call's name and its JSON payload), as the
        /// platform's script bridge hands the app what the page's script sends; null: no page reaches the app.
        /// </summary>
        public static Action<WebView, string, string> WebCall;

        // The views made for each list's items, headers and footers, kept while the item stays.
        static readonly ConditionalWeakTable<ItemsView, List<(object Item, View View)>> ItemViews =
            new ConditionalWeakTable<ItemsView, List<(object, View)>>();

        static readonly ConditionalWeakTable<ListView, List<(object Item, Cell Cell)>> ListCells =
            new ConditionalWeakTable<ListView, List<(object, Cell)>>();

        List<Page> _shown = new List<Page>();

        /// <summary>
        /// Drives the app's pages. Popups and dialogs that earlier apps raised are closed first,
        /// so the new app's screen starts clean.
        /// </summary>
        public PageDriver(Application app)
        {
            App = app;
            if (_lastApp != null && _lastApp != app)
                StubPlatform.Invoke(() => HidePages(_lastApp.MainPage));
            _lastApp = app;
            StubPlatform.Invoke(() => CloseRaisedBy(other => other != app)).Wait(TimeSpan.FromSeconds(5));
            // A modal page that comes or goes changes what shows at once, as on a device, not when
            // the person next acts: the page then on top gets OnAppearing (the slip's action
            // required cards wait for theirs before a placement ends). A closed app shows nothing.
            app.ModalPushed += (sender, e) => ShowTopPage();
            app.ModalPopped += (sender, e) => ShowTopPage();
            // A page that leaves the app's stacks stays as it was (a popped event page's loading
            // boxes pulse on while it holds them) until the app closes.
            app.DescendantRemoved += (sender, e) => { if (e.Element is Page gone) Gone.GetOrCreateValue(app).Add(gone); };
        }

        static readonly ConditionalWeakTable<Application, List<Page>> Gone = new ConditionalWeakTable<Application, List<Page>>();

        void ShowTopPage() => StubPlatform.Post(() =>
        {
            if (App.MainPage?.IsVisible == true)
                SendAppearing();
        });

        public Application App { get; }

        // The app driven last. Only one app shows at a time: when another one comes, the earlier
        // app's pages go off screen (hidden), so work that runs only while they show stops.
        static Application _lastApp;

        /// <summary>
        /// Hides a page and the pages it holds (children, modal pages); those that showed go off
        /// the screen (OnDisappearing), as a closed app's pages do.
        /// </summary>
        public static void HidePages(Element element)
        {
            if (!(element is Page page) || !page.IsVisible)
                return;
            // An app's main page going: the app closes, and the dialogs and popups it raised and the
            // pages that left its stacks go with it.
            if (page.Parent is Application app && app.MainPage == page)
            {
                CloseRaisedBy(raiser => raiser == app);
                if (Gone.TryGetValue(app, out var gone))
                    foreach (var left in gone.ToList())
                        HidePages(left);
            }
            page.IsVisible = false;
            page.SendDisappearing();
            foreach (var child in ((IElementController)page).LogicalChildren.Concat(page.Navigation.ModalStack).ToList())
                HidePages(child);
        }

        // The dialogs and popups the process holds are shared by every app started in it (only
        // tests start more than one): each belongs to the app that raised it (a popup to the app
        // it was pushed over) and shows over that app alone.
        static readonly HashSet<Page> Closing = new HashSet<Page>();

        static Task CloseRaisedBy(Func<Application, bool> raiser)
        {
            StubDialogs.Open.RemoveAll(dialog => raiser(dialog.App));
            var popups = (PopupStack?.Invoke() ?? new List<Page>()).Where(popup => raiser(popup.Parent as Application) && Closing.Add(popup)).Reverse();
            return Task.WhenAll(popups.Select(popup => RemovePopup(popup, false).ContinueWith(done => StubPlatform.Post(() => Closing.Remove(popup)))).ToList());
        }

        List<Page> Dialogs => StubDialogs.Of(App).Cast<Page>().ToList();

        List<Page> Popups => PopupStack?.Invoke()?.Where(popup => popup.Parent == App).ToList();

        /// <summary>The page on top, as the person sees it.</summary>
        public Page CurrentPage => StubPlatform.Invoke(() => VisibleChain().LastOrDefault());

        /// <summary>
        /// True while the app is still starting (its splash screen shows as it loads); when set,
        /// Start waits, up to 30 seconds, until it is false.
        /// </summary>
        public Func<bool> Starting { get; set; }

        /// <summary>Sends OnStart to the app, shows its first page and returns it as text.</summary>
        public string Start()
        {
            StubPlatform.Invoke(() => App.SendStart());
            var until = DateTime.UtcNow.AddSeconds(30);
            while (Starting != null && StubPlatform.Invoke(Starting) && DateTime.UtcNow < until)
                System.Threading.Thread.Sleep(20);
            return Settle();
        }

        /// <summary>
        /// Runs one typed command (tap TEXT-OR-ID, type ID TEXT, back, pull, open LINK, call NAME [JSON],
        /// sleep, resume, show) and returns the page shown after it, or a line that says why it could not run.
        /// quit returns null.
        /// </summary>
        public string Execute(string line)
        {
            var parts = (line ?? "").Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                return Show();
            var arg = parts.Length > 1 ? parts[1].Trim() : "";
            string error;
            switch (parts[0].ToLowerInvariant())
            {
                case "quit":
                case "exit":
                    return null;
                case "show":
                    return Show();
                case "tap":
                    error = StubPlatform.Invoke(() => TapNow(arg));
                    break;
                case "type":
                    var typed = arg.Split(new[] { ' ' }, 2);
                    error = StubPlatform.Invoke(() => TypeNow(typed[0], typed.Length > 1 ? typed[1] : ""));
                    break;
                case "back":
                    error = StubPlatform.Invoke(BackNow);
                    break;
                // As a finger pulls the page's list down: the first list that refreshes so starts it.
                case "pull":
                    error = StubPlatform.Invoke(() =>
                    {
                        var list = Tree(VisibleChain().LastOrDefault()).OfType<ListView>().FirstOrDefault(l => l.IsVisible && l.IsPullToRefreshEnabled && l.RefreshAllowed);
                        list?.BeginRefresh();
                        return list == null ? "! no list to pull" : null;
                    });
                    break;
                // As the system does: a link opened from outside reaches the app's link entry, and
                // the app is told when it goes to the background and comes back.
                case "open":
                    error = Uri.TryCreate(arg, UriKind.Absolute, out var link) ? StubPlatform.Invoke(() => { App.SendOnAppLinkRequestReceived(link); return (string)null; }) : "! not a link: '" + arg + "'";
                    break;
                // What no page is drawn for here: the shown web page's script calls the app, as a tap
                // on the page's own button would make it.
                case "call":
                    var call = arg.Split(new[] { ' ' }, 2);
                    error = StubPlatform.Invoke(() =>
                    {
                        var web = Nodes().Select(n => n.Element).OfType<WebView>().LastOrDefault();
                        if (web == null || WebCall == null)
                            return "! no web page shown calls the app";
                        WebCall(web, call[0], call.Length > 1 ? call[1] : "{}");
                        return null;
                    });
                    break;
                case "sleep":
                    error = StubPlatform.Invoke(() => { App.SendSleep(); return (string)null; });
                    break;
                case "resume":
                    error = StubPlatform.Invoke(() => { App.SendResume(); return (string)null; });
                    break;
                default:
                    error = "! unknown command '" + parts[0] + "': tap TEXT-OR-ID, type ID TEXT, back, pull, open LINK, call NAME [JSON], sleep, resume, show, quit";
                    break;
            }
            var page = Settle();
            return error == null ? page : error + "\n" + page;
        }

        public string Show() => Settle();

        /// <summary>The page as shown now, without waiting for the main thread to settle.</summary>
        public string ShowNow() => StubPlatform.Invoke(Render);

        /// <summary>
        /// The views and cells behind the lines shown now (a list's rows as the cells the driver
        /// prepared), to read what no line draws (an image's picture).
        /// </summary>
        public IReadOnlyList<Element> ShownElements() => StubPlatform.Invoke(() => Nodes().Select(n => n.Element).Where(e => e != null).Distinct().ToList());

        /// <summary>Taps what is shown under that text or AutomationId; throws when nothing is.</summary>
        public void Tap(string target)
        {
            var output = Execute("tap " + target);
            if (output.StartsWith("!"))
                throw new InvalidOperationException(output.Split('\n')[0].Substring(1).Trim());
        }

        string Settle()
        {
            StubPlatform.WaitIdle();
            StubPlatform.Invoke(SendAppearing);
            StubPlatform.WaitIdle();
            return StubPlatform.Invoke(Render);
        }

        // What a platform does when the page on top changes: the pages that leave get
        // OnDisappearing, those that come get OnAppearing.
        void SendAppearing()
        {
            var chain = VisibleChain();
            // A popup or dialog lies over the pages under it, which stay on screen (no
            // OnDisappearing, nor OnAppearing when it closes), as the popup platform leaves them.
            var under = VisibleChain(false).Where(_shown.Contains).ToList();
            foreach (var page in Enumerable.Reverse(_shown).Where(p => !chain.Contains(p) && !under.Contains(p)))
                page.SendDisappearing();
            foreach (var page in chain.Where(p => !_shown.Contains(p)))
            {
                // A shown page is live: its waiting alerts and sheets are sent now.
                page.IsPlatformEnabled = true;
                page.SendAppearing();
            }
            _shown = chain.Concat(under).Distinct().ToList();
            // The app's main page fills the screen, as a device's window gives it its size (a view
            // that places its content by the page's size, such as a bracket's cards, reads it), and
            // so does a popup or modal page on top. Each view of the page on top gets its renderer
            // (is platform-enabled) and its size, and views that come later theirs when they show
            // (the minimized bar slides down by its height).
            foreach (var root in new[] { App.MainPage, chain.FirstOrDefault() }.Where(p => p != null && p.Width <= 0))
                root.Layout(new Rectangle(Point.Zero, Device.Info.ScaledScreenSize));
            if (chain.Count > 0 && EnablePlatform(chain[chain.Count - 1]))
                chain[chain.Count - 1].ForceLayout();
        }

        static IEnumerable<Element> Tree(Element element) => element == null ? Enumerable.Empty<Element>()
            : new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Tree));

        // True when a visual element of the tree had no renderer yet.
        static bool EnablePlatform(Element element)
        {
            var made = element is VisualElement visual && !visual.IsPlatformEnabled;
            if (made)
                ((VisualElement)element).IsPlatformEnabled = true;
            foreach (var child in ((IElementController)element).LogicalChildren.ToList())
                made |= EnablePlatform(child);
            return made;
        }

        /// <summary>
        /// The top dialog, else the top popup, else the top modal page, else the main page, then
        /// each current child page.
        /// </summary>
        List<Page> VisibleChain(bool overlays = true)
        {
            var chain = new List<Page>();
            var popups = Popups;
            var page = overlays ? Dialogs.LastOrDefault() : null;
            if (page == null && overlays && popups != null && popups.Count > 0)
                page = popups[popups.Count - 1];
            if (page == null && App.MainPage != null)
                page = App.MainPage.Navigation.ModalStack.LastOrDefault() ?? App.MainPage;
            while (page != null)
            {
                chain.Add(page);
                switch (page)
                {
                    case NavigationPage navigation:
                        page = navigation.CurrentPage;
                        break;
                    case FlyoutPage flyout:
                        page = flyout.IsPresented ? flyout.Flyout : flyout.Detail;
                        break;
                    case TabbedPage tabbed:
                        page = tabbed.CurrentPage;
                        break;
                    case CarouselPage carousel:
                        page = carousel.CurrentPage;
                        break;
                    case Shell shell:
                        page = shell.CurrentPage;
                        break;
                    default:
                        page = null;
                        break;
                }
                if (chain.Contains(page))
                    break;
            }
            return chain;
        }

        string Render()
        {
            var chain = VisibleChain();
            if (chain.Count == 0)
                return "== (no page) ==";
            var leaf = chain[chain.Count - 1];
            var text = new StringBuilder();
            var title = string.IsNullOrEmpty(leaf.Title) ? leaf.GetType().Name : leaf.Title;
            var popups = Popups;
            var where = Dialogs.Count > 0 ? " (dialog)"
                : popups != null && popups.Count > 0 ? " (popup)"
                : App.MainPage?.Navigation.ModalStack.Count > 0 ? " (modal)" : "";
            text.Append("== ").Append(title).Append(where).Append(" ==");
            foreach (var node in Nodes())
            {
                text.Append('\n').Append(' ', node.Depth * 2).Append(node.Kind);
                if (node.Text != null)
                    text.Append(" \"").Append(node.Text.Replace("\r", "").Replace("\n", " ")).Append('"');
                if (node.Extra != null)
                    text.Append(' ').Append(node.Extra);
                if (!string.IsNullOrEmpty(node.Element?.AutomationId))
                    text.Append(" [").Append(node.Element.AutomationId).Append(']');
            }
            return text.ToString();
        }

        // One shown line of the page and what a tap or typing does to it.
        class Node
        {
            public string Kind;
            public string Text;
            public string Extra;
            public Element Element;
            public int Depth;
            public Node Parent;
            public Action Tap;
            public Action<string> Type;
        }

        List<Node> Nodes()
        {
            var nodes = new List<Node>();
            var chain = VisibleChain();
            var leaf = chain.LastOrDefault();
            if (leaf == null)
                return nodes;
            foreach (var tabbed in chain.OfType<TabbedPage>())
                foreach (var child in tabbed.Children)
                    nodes.Add(new Node { Kind = "tab", Text = child.Title, Extra = child == tabbed.CurrentPage ? "(selected)" : null, Element = child, Tap = () => tabbed.CurrentPage = child });
            // The navigation bar's title view (where an app puts its header), above the page.
            foreach (var page in chain.Where(p => NavigationPage.GetHasNavigationBar(p)))
                if (NavigationPage.GetTitleView(page) is View title)
                    Walk(title, 0, null, nodes);
            if (Header?.Invoke(leaf) is { } header)
                nodes.Add(new Node { Kind = "title", Text = header.Title, Tap = header.Tap });
            Walk(leaf, 0, null, nodes);
            foreach (var item in chain.SelectMany(p => p.ToolbarItems).Distinct())
                nodes.Add(new Node { Kind = "toolbar", Text = item.Text, Element = item, Tap = ((IMenuItemController)item).Activate });
            return nodes;
        }

        // A view that its translation (with its parents' positions and translations) moves wholly
        // out of its page's bounds, as the minimized bar slides down by its height to hide, is out
        // of sight. A view placed there without a translation of its own still shows.
        static bool SlidOutOfPage(VisualElement view)
        {
            if ((view.TranslationX == 0 && view.TranslationY == 0) || view.Width <= 0 || view.Height <= 0)
                return false;
            double x = 0, y = 0;
            var element = (Element)view;
            for (; element != null && !(element is Page); element = element.Parent)
                if (element is VisualElement shifted)
                {
                    x += shifted.X + shifted.TranslationX;
                    y += shifted.Y + shifted.TranslationY;
                }
            return element is Page page && page.Width > 0 && (x >= page.Width || y >= page.Height || x + view.Width <= 0 || y + view.Height <= 0);
        }

        void Walk(Element element, int depth, Node parent, List<Node> nodes)
        {
            // A view drawn fully transparent (Opacity 0, its own or, as the walk stops here, an
            // ancestor's) shows nothing and takes no tap, as on a device.
            if (element is VisualElement visual && (!visual.IsVisible || visual.Opacity <= 0 || SlidOutOfPage(visual)))
                return;
            Node Add(string kind, string text)
            {
                var node = new Node { Kind = kind, Text = text, Element = element, Depth = depth, Parent = parent };
                nodes.Add(node);
                return node;
            }
            var taps = (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
            Action tapGesture = taps != null && taps.Count > 0 ? () => taps.ForEach(t => t.SendTapped((View)element)) : null;
            switch (element)
            {
                case Label label:
                    Add("label", label.FormattedText != null ? label.FormattedText.ToString() : label.Text).Tap = tapGesture;
                    // A link in the text (a span with a tap of its own) is shown and tapped on its own.
                    foreach (var span in label.FormattedText?.Spans.Where(span => span.GestureRecognizers.Any()) ?? Enumerable.Empty<Span>())
                        Add("link", span.Text).Tap = () => span.GestureRecognizers.OfType<TapGestureRecognizer>().ToList().ForEach(t => t.SendTapped(label));
                    return;
                case Button button:
                    // A text-less button is named as a screen reader reads it (its name, else its hint).
                    var buttonNode = Add("button", new[] { button.Text, AutomationProperties.GetName(button), AutomationProperties.GetHelpText(button) }.FirstOrDefault(t => !string.IsNullOrEmpty(t)));
                    // A button that shows only its icon is named by the icon's file, as a device shows the icon.
                    var icon = string.IsNullOrEmpty(button.Text) && button.ImageSource is FileImageSource file ? "(image " + file.File + ")" : null;
                    buttonNode.Extra = button.IsEnabled ? icon : (icon + " (disabled)").Trim();
                    // A disabled button takes the tap and does nothing, as on a device.
                    buttonNode.Tap = button.IsEnabled ? button.SendClicked : () => { };
                    return;
                case ImageButton imageButton:
                    var imageButtonNode = Add("button", AutomationProperties.GetName(imageButton));
                    imageButtonNode.Extra = (imageButton.Source is FileImageSource iconFile ? "(image " + iconFile.File + ")" : "(image)") + (imageButton.IsEnabled ? "" : " (disabled)");
                    imageButtonNode.Tap = imageButton.IsEnabled ? ((IButtonController)imageButton).SendClicked : () => { };
                    return;
                case SearchBar search:
                    var searchNode = Add("search", search.Text);
                    searchNode.Extra = string.IsNullOrEmpty(search.Placeholder) ? null : "placeholder \"" + search.Placeholder + "\"";
                    searchNode.Type = value => { search.Text = value; ((ISearchBarController)search).OnSearchButtonPressed(); };
                    return;
                case Entry entry:
                    var entryNode = Add("entry", entry.IsPassword && !string.IsNullOrEmpty(entry.Text) ? new string('*', entry.Text.Length) : entry.Text);
                    entryNode.Extra = string.IsNullOrEmpty(entry.Placeholder) ? null : "placeholder \"" + entry.Placeholder + "\"";
                    entryNode.Type = value => entry.Text = value;
                    entryNode.Tap = tapGesture;
                    return;
                case Editor editor:
                    var editorNode = Add("entry", editor.Text);
                    editorNode.Extra = string.IsNullOrEmpty(editor.Placeholder) ? null : "placeholder \"" + editor.Placeholder + "\"";
                    editorNode.Type = value => editor.Text = value;
                    return;
                case Switch toggle:
                    Add("switch", toggle.IsToggled ? "on" : "off").Tap = () => toggle.IsToggled = !toggle.IsToggled;
                    return;
                case CheckBox check:
                    Add("checkbox", check.IsChecked ? "on" : "off").Tap = () => check.IsChecked = !check.IsChecked;
                    return;
                case Picker picker:
                    var pickerNode = Add("picker", picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : null);
                    pickerNode.Extra = string.IsNullOrEmpty(picker.Title) ? null : "title \"" + picker.Title + "\"";
                    pickerNode.Type = value => picker.SelectedIndex = picker.Items.IndexOf(picker.Items.FirstOrDefault(i => string.Equals(i, value, StringComparison.OrdinalIgnoreCase)));
                    return;
                case WebView web:
                    // No page is drawn here: a web view shows the address it loads.
                    Add("web", (web.Source as UrlWebViewSource)?.Url);
                    return;
                case ListView list:
                    WalkListView(list, depth, parent, nodes);
                    return;
                case ItemsView items:
                    WalkItemsView(items, depth, parent, nodes);
                    return;
            }
            if (element is View canvas && Drawn?.Invoke(canvas) is IEnumerable<(string Kind, string Text, string State, Action Tap)> drawn)
                foreach (var line in drawn)
                {
                    var drawnNode = Add(line.Kind, line.Text);
                    drawnNode.Extra = line.State;
                    drawnNode.Tap = line.Tap;
                }
            if (tapGesture != null)
            {
                // A text-less tap area is named as a screen reader names it (AutomationProperties.Name),
                // else by the name its page gives it (x:Name, StyleId).
                var area = Add("tap-area", AutomationProperties.GetName(element));
                area.Extra = area.Text == null && !string.IsNullOrEmpty(element.StyleId) ? "(" + element.StyleId + ")" : null;
                area.Tap = tapGesture;
                parent = area;
                depth++;
            }
            var children = ((IElementController)element).LogicalChildren.ToList();
            // A text-less button that covers labels of its grid (a whole-area tap target, alone or
            // in a grid of its own) takes the taps on them, as a finger's would; the views it
            // covers are shown under it (under the topmost, where several cover them).
            var covers = element is Grid ? children.OfType<View>().Where(IsCover).ToList() : new List<View>();
            foreach (var child in children)
            {
                if (covers.Contains(child))
                {
                    Walk(child, depth, parent, nodes);
                    var covering = nodes[nodes.Count - 1];
                    // A cover's name joins the text it covers, which is shown under it, so such a cover shows no
                    // name; one named by its hint alone (a game's tile, which covers no text) keeps it.
                    if (!string.IsNullOrEmpty(AutomationProperties.GetName(covering.Element)))
                        covering.Text = null;
                    if (covers.Count == 1 && string.IsNullOrEmpty(child.AutomationId))
                        covering.Element = element;
                    foreach (var covered in children.Where(c => !covers.Contains(c) && covers.LastOrDefault(cover => Covers(cover, c)) == child))
                        Walk(covered, depth + 1, covering, nodes);
                }
                else if (!covers.Any(cover => Covers(cover, child)))
                    Walk(child, depth, parent, nodes);
            }
        }

        static bool IsCover(View view)
            => view.IsVisible && view.Opacity > 0 && (view is Button button ? string.IsNullOrEmpty(button.Text) && button.ImageSource == null
                : view is Grid grid && ((IElementController)grid).LogicalChildren.Count == 1 && ((IElementController)grid).LogicalChildren[0] is View only && IsCover(only));

        static bool Covers(View cover, BindableObject child)
            => Grid.GetRow(child) >= Grid.GetRow(cover) && Grid.GetRow(child) < Grid.GetRow(cover) + Grid.GetRowSpan(cover)
                && Grid.GetColumn(child) >= Grid.GetColumn(cover) && Grid.GetColumn(child) < Grid.GetColumn(cover) + Grid.GetColumnSpan(cover);

        void WalkListView(ListView list, int depth, Node parent, List<Node> nodes)
        {
            if (list.Header is View header)
                Walk(header, depth, parent, nodes);
            var cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            // A list that recycles its cells makes a new one at each read: as a renderer does,
            // the driver keeps one cell per item while the item stays (and its cell still shows it:
            // a new items source unbinds the old cells).
            var made = ListCells.GetOrCreateValue(list);
            var kept = new List<(object Item, Cell Cell)>();
            Cell Keep(object item, Func<Cell> make)
            {
                var index = made.FindIndex(m => Equals(m.Item, item) && Equals(m.Cell.BindingContext, item));
                var cell = index >= 0 ? made[index].Cell : make();
                if (index >= 0)
                    made.RemoveAt(index);
                kept.Add((item, cell));
                return cell;
            }
            for (var i = 0; i < cells.Count; i++)
            {
                var index = i;
                if (list.IsGroupingEnabled)
                {
                    var group = cells.GetGroup(i);
                    Draw(nodes, depth, parent, () => AddCell(list, Keep(cells.ListProxy[index], () => cells[index]), "group", depth, parent, nodes, null));
                    for (var j = 0; j < group.Count; j++)
                    {
                        var inGroup = j;
                        Draw(nodes, depth + 1, parent, () =>
                        {
                            var cell = Keep(group.ListProxy[inGroup], () => group[inGroup]);
                            AddCell(list, cell, "item", depth + 1, parent, nodes, () => list.NotifyRowTapped(index, inGroup, cell));
                        });
                    }
                }
                else
                    Draw(nodes, depth, parent, () =>
                    {
                        var cell = Keep(cells.ListProxy[index], () => cells[index]);
                        AddCell(list, cell, "item", depth, parent, nodes, () => list.NotifyRowTapped(index, cell));
                    });
            }
            made.Clear();
            made.AddRange(kept);
            if (list.Footer is View footer)
                Walk(footer, depth, parent, nodes);
        }

        // A cell or item that fails to draw (its template, its bindings) shows as a "!" line with
        // the error, as the host shows a failed command; the rest of the page still shows.
        static void Draw(List<Node> nodes, int depth, Node parent, Action draw)
        {
            try
            {
                draw();
            }
            catch (Exception e)
            {
                var error = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                nodes.Add(new Node { Kind = "!", Text = error.GetType().Name + ": " + error.Message, Depth = depth, Parent = parent });
            }
        }

        void AddCell(ListView list, Cell cell, string kind, int depth, Node parent, List<Node> nodes, Action tap)
        {
            if (cell == null)
                return;
            var node = new Node { Kind = kind, Element = cell, Depth = depth, Parent = parent, Tap = cell.IsEnabled ? tap : null };
            switch (cell)
            {
                case TextCell text:
                    node.Text = text.Text;
                    node.Extra = string.IsNullOrEmpty(text.Detail) ? null : "detail \"" + text.Detail + "\"";
                    nodes.Add(node);
                    return;
                case SwitchCell toggle:
                    node.Text = toggle.Text;
                    node.Extra = toggle.On ? "(on)" : "(off)";
                    node.Tap = () => toggle.On = !toggle.On;
                    nodes.Add(node);
                    return;
                case EntryCell entry:
                    node.Text = entry.Text;
                    node.Extra = string.IsNullOrEmpty(entry.Label) ? null : "label \"" + entry.Label + "\"";
                    node.Type = value => entry.Text = value;
                    nodes.Add(node);
                    return;
                case ViewCell viewCell:
                    // A cell that builds its view when the platform prepares it (a fast cell) is
                    // prepared once, as its renderer does before showing it.
                    var type = viewCell.GetType();
                    if (type.GetProperty("IsInitialized")?.GetValue(viewCell) is false)
                        type.GetMethod("PrepareCell", Type.EmptyTypes)?.Invoke(viewCell, null);
                    nodes.Add(node);
                    if (viewCell.View != null)
                        Walk(viewCell.View, depth + 1, node, nodes);
                    return;
            }
        }

        void WalkItemsView(ItemsView items, int depth, Node parent, List<Node> nodes)
        {
            var structured = items as StructuredItemsView;
            WalkHeader(structured?.Header, structured?.HeaderTemplate, items, depth, parent, nodes);
            var source = items.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            if (source.Count == 0)
                WalkHeader(items.EmptyView, items.EmptyViewTemplate, items, depth, parent, nodes);
            // A grouped list shows each group's header (its header template), then its items.
            var grouped = items is GroupableItemsView groupable && groupable.IsGrouped ? groupable : null;
            var shown = grouped == null ? source.Select(item => (Item: item, Group: false)).ToList()
                : source.SelectMany(group => new[] { (Item: group, Group: true) }.Where(_ => grouped.GroupHeaderTemplate != null)
                    .Concat(((group as IEnumerable)?.Cast<object>() ?? Enumerable.Empty<object>()).Select(item => (Item: item, Group: false)))).ToList();
            var made = ItemViews.GetOrCreateValue(items);
            var kept = new List<(object Item, View View)>();
            var keptGroups = new List<bool>();
            foreach (var (item, group) in shown)
            {
                var index = made.FindIndex(m => Equals(m.Item, item));
                View view;
                if (index >= 0)
                {
                    view = made[index].View;
                    made.RemoveAt(index);
                }
                else
                {
                    view = null;
                    Draw(nodes, depth + 1, parent, () => view = CreateItemView(group ? grouped.GroupHeaderTemplate : items.ItemTemplate, item, items));
                    if (view == null)
                        continue;
                    items.AddLogicalChild(view);
                }
                kept.Add((item, view));
                keptGroups.Add(group);
            }
            foreach (var gone in made.Where(m => !(m.Item is DataTemplate)).ToList())
            {
                items.RemoveLogicalChild(gone.View);
                made.Remove(gone);
            }
            made.AddRange(kept);
            for (var i = 0; i < kept.Count; i++)
            {
                var (item, view) = kept[i];
                var isGroup = keptGroups[i];
                var node = new Node { Kind = isGroup ? "group" : "item", Element = view, Depth = depth + (grouped != null && !isGroup ? 1 : 0), Parent = parent };
                if (!isGroup && items is SelectableItemsView selectable && selectable.SelectionMode != SelectionMode.None)
                {
                    var chosen = item;
                    node.Tap = () =>
                    {
                        if (selectable.SelectionMode == SelectionMode.Single)
                            selectable.SelectedItem = chosen;
                        else if (!selectable.SelectedItems.Contains(chosen))
                            selectable.SelectedItems.Add(chosen);
                        else
                            selectable.SelectedItems.Remove(chosen);
                    };
                    if (Equals(selectable.SelectedItem, item) || selectable.SelectedItems?.Contains(item) == true)
                        node.Extra = "(selected)";
                }
                nodes.Add(node);
                Walk(view, node.Depth + 1, node, nodes);
            }
            WalkHeader(structured?.Footer, structured?.FooterTemplate, items, depth, parent, nodes);
        }

        void WalkHeader(object content, DataTemplate template, ItemsView items, int depth, Node parent, List<Node> nodes)
        {
            if (content == null)
                return;
            if (content is View view)
            {
                // As a renderer does, a header view joins the list (so it takes the list's binding context).
                if (view.Parent == null)
                    items.AddLogicalChild(view);
                Walk(view, depth, parent, nodes);
            }
            else if (template != null)
            {
                var made = ItemViews.GetOrCreateValue(items);
                var index = made.FindIndex(m => m.Item == template);
                if (index < 0)
                {
                    made.Add((template, CreateItemView(template, content, items)));
                    items.AddLogicalChild(made[index = made.Count - 1].View);
                }
                Walk(made[index].View, depth, parent, nodes);
            }
            else
                nodes.Add(new Node { Kind = "label", Text = content.ToString(), Depth = depth, Parent = parent });
        }

        static View CreateItemView(DataTemplate template, object item, BindableObject container)
        {
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, container);
            var content = template?.CreateContent();
            var view = content as View ?? (content as ViewCell)?.View ?? new Label { Text = item?.ToString() };
            view.BindingContext = item;
            return view;
        }

        /// <summary>
        /// Finds the shown line by AutomationId, else by its whole text, else by a part of its
        /// text or placeholder (case does not count); lines that the command acts on come first.
        /// </summary>
        Node Find(List<Node> nodes, string target, Func<Node, bool> usable)
        {
            Func<Node, bool>[] tests =
            {
                n => n.Element?.AutomationId == target,
                n => string.Equals(n.Text, target, StringComparison.OrdinalIgnoreCase),
                n => n.Text != null && n.Text.IndexOf(target, StringComparison.OrdinalIgnoreCase) >= 0,
                n => n.Extra != null && n.Extra.IndexOf(target, StringComparison.OrdinalIgnoreCase) >= 0,
            };
            foreach (var test in tests)
            {
                var found = nodes.Where(test).FirstOrDefault(usable);
                if (found != null)
                    return found;
            }
            foreach (var test in tests)
            {
                var found = nodes.FirstOrDefault(test);
                if (found != null)
                    return found;
            }
            return null;
        }

        string TapNow(string target)
        {
            var nodes = Nodes();
            var node = Find(nodes, target, n => Hit(n) != null);
            // Where a page shows the same text several times (each card's "i"), "i#3" is the third.
            var nth = System.Text.RegularExpressions.Regex.Match(target, "^(.+)#([1-9][0-9]*)$");
            if (nth.Success && (node == null || node.Text != target))
                node = nodes.Where(n => string.Equals(n.Text, nth.Groups[1].Value, StringComparison.OrdinalIgnoreCase)).Skip(int.Parse(nth.Groups[2].Value) - 1).FirstOrDefault();
            if (node == null)
                return "! nothing shown is named '" + target + "'";
            var hit = Hit(node);
            if (hit == null)
                return "! '" + target + "' does nothing when tapped";
            hit.Tap();
            return null;
        }

        // A tap lands on the nearest thing around the line that answers it.
        static Node Hit(Node node)
        {
            while (node != null && node.Tap == null)
                node = node.Parent;
            return node;
        }

        string TypeNow(string target, string text)
        {
            var nodes = Nodes();
            var node = Find(nodes, target, n => n.Type != null);
            // A list row's nameless picker or entry is named by the row's label, as a reader says it.
            if (node != null && node.Type == null && node.Parent?.Kind == "item")
                node = nodes.FirstOrDefault(n => n.Type != null && n.Parent == node.Parent) ?? node;
            if (node?.Type == null)
                return "! no entry is named '" + target + "'";
            node.Type(text);
            return null;
        }

        // As the Android platform does with the back key: the top popup first, then the top modal
        // page or the main page, which pops its own navigation or modal page.
        string BackNow()
        {
            if (Dialogs.Count > 0)
            {
                Dialogs.Last().SendBackButtonPressed();
                return null;
            }
            var popups = Popups;
            if (popups != null && popups.Count > 0)
            {
                if (!popups[popups.Count - 1].SendBackButtonPressed())
                    RemovePopup(popups[popups.Count - 1], true);
                return null;
            }
            var root = App.MainPage?.Navigation.ModalStack.LastOrDefault() ?? App.MainPage;
            if (root == null || !root.SendBackButtonPressed())
                return "(back is not handled: on a device the app would go to the background)";
            return null;
        }

        static object PopupNavigation()
        {
            var type = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => a.GetName().Name == "Rg.Plugins.Popup")
                .Select(a => a.GetType("Rg.Plugins.Popup.Services.PopupNavigation"))
                .FirstOrDefault(t => t != null);
            return type?.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static)?.GetValue(null);
        }

        static IReadOnlyList<Page> ReadPopupStack()
        {
            var navigation = PopupNavigation();
            var stack = navigation?.GetType().GetProperty("PopupStack")?.GetValue(navigation) as IEnumerable;
            return stack?.OfType<Page>().ToList();
        }

        static Task RemovePopup(Page page, bool animate)
        {
            var navigation = PopupNavigation();
            var remove = navigation?.GetType().GetMethods().FirstOrDefault(m => m.Name == "RemovePageAsync");
            return remove?.Invoke(navigation, new object[] { page, animate }) as Task ?? Task.CompletedTask;
        }
    }
}
