// Stand-in for the phone's screen and touch input: prints the page on top as the texts a user sees
// and runs what a tap, typing, a pick, a toggle or the back key would run on the real controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Input;

namespace Xamarin.Forms.Headless
{
    public class HeadlessScreen
    {
        private readonly Func<IReadOnlyList<Page>> _popups;
        private readonly Action _popPopup;
        private readonly List<(ItemsView List, object Item)> _items = new List<(ItemsView, object)>();
        private readonly List<(ListView List, object Item, Cell Cell)> _rows = new List<(ListView, object, Cell)>();
        private readonly List<Element> _elements = new List<Element>();
        private readonly Dictionary<Element, string> _fieldNames = new Dictionary<Element, string>();
        private string _lastLabel;
        private Page _shown;
        private Page _shownRoot;

        /// <param name="popups">The popup stack (bottom first), shown above every page.</param>
        /// <param name="popPopup">Closes the popup on top, for the back key.</param>
        public HeadlessScreen(Func<IReadOnlyList<Page>> popups = null, Action popPopup = null)
        {
            _popups = popups ?? (() => Array.Empty<Page>());
            _popPopup = popPopup;
        }

        public TimeSpan Quiet { get; set; } = TimeSpan.FromMilliseconds(500);

        public TimeSpan MaxWait { get; set; } = TimeSpan.FromSeconds(20);

        /// <summary>The page a user sees: the top popup, else the top modal page, else the current page of the main page.</summary>
        public Page TopPage
        {
            get
            {
                var popups = _popups();
                return popups.Count > 0 ? popups[popups.Count - 1] : PageBelowPopups;
            }
        }

        /// <summary>The top modal page, else the current page of the main page (popups show above it).</summary>
        private static Page PageBelowPopups
        {
            get
            {
                var main = Application.Current?.MainPage;
                if (main == null)
                {
                    return null;
                }
                var modal = main.Navigation.ModalStack;
                return Current(modal.Count > 0 ? modal[modal.Count - 1] : main);
            }
        }

        private static Page Current(Page page)
        {
            switch (page)
            {
                case NavigationPage navigation when navigation.CurrentPage != null:
                    return Current(navigation.CurrentPage);
                case TabbedPage tabs when tabs.CurrentPage != null:
                    return Current(tabs.CurrentPage);
                case FlyoutPage flyout when flyout.Detail != null:
                    return Current(flyout.IsPresented ? flyout.Flyout : flyout.Detail);
                default:
                    return page;
            }
        }

        /// <summary>Lets posted work (awaits, main-thread calls) finish before the screen is read.</summary>
        public void Settle() => HeadlessMainThread.Current?.RunUntilIdle(Quiet, MaxWait);

        public string Render()
        {
            Settle();
            Show();
            _items.Clear();
            _rows.Clear();
            _elements.Clear();
            _fieldNames.Clear();
            _lastLabel = null;
            var page = TopPage;
            var text = new StringBuilder();
            if (page == null)
            {
                return "(no page)" + Environment.NewLine;
            }
            text.AppendLine($"== {(string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title)} ==");
            var main = Application.Current?.MainPage;
            if (Current(main) is Page current && FindTabs(current) is TabbedPage tabs)
            {
                text.AppendLine("tabs: " + string.Join(" | ", tabs.Children.Select(t => t == tabs.CurrentPage ? $"[{TabName(t)}]" : TabName(t))));
            }
            foreach (var item in page.ToolbarItems)
            {
                _elements.Add(item);
                text.AppendLine($"[{item.Text}]");
            }
            Write(page, text, 0);
            return text.ToString();
        }

        /// <summary>
        /// Does what the platform does when the screen changes: the page that left gets Disappearing
        /// and the one now shown Appearing (a popup keeps the page below shown), and the web views
        /// on the screen load their source. Runs until the screen stays as it is.
        /// </summary>
        private void Show()
        {
            for (var round = 0; round < 20; round++)
            {
                var changed = false;
                var shown = PageBelowPopups;
                if (shown != _shown)
                {
                    _shown?.SendDisappearing();
                    // The main page or top modal page holding the shown page (tabs, navigation)
                    // appears too, as on the platform; it passes Appearing on to its current page.
                    var main = Application.Current?.MainPage;
                    var root = main?.Navigation.ModalStack.LastOrDefault() ?? main;
                    if (root != _shownRoot)
                    {
                        _shownRoot?.SendDisappearing();
                        _shownRoot = root;
                        _shownRoot?.SendAppearing();
                    }
                    _shown = shown;
                    _shown?.SendAppearing();
                    changed = true;
                }
                if (TopPage != null)
                {
                    foreach (var webView in WebViews(TopPage).ToList())
                    {
                        changed |= HeadlessWebView.Load(webView);
                    }
                }
                if (!changed)
                {
                    return;
                }
                Settle();
            }
        }

        private static IEnumerable<WebView> WebViews(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                yield break;
            }
            if (element is WebView webView)
            {
                yield return webView;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                foreach (var found in WebViews(child))
                {
                    yield return found;
                }
            }
        }

        /// <summary>A tab as its bar shows it: the title, else the icon's name.</summary>
        private static string TabName(Page tab)
            => !string.IsNullOrEmpty(tab.Title) ? tab.Title : ImageName(new Image { Source = tab.IconImageSource });

        private static TabbedPage FindTabs(Element element)
        {
            while (element != null && !(element is TabbedPage))
            {
                element = element.Parent;
            }
            return element as TabbedPage;
        }

        private void Write(Element element, StringBuilder text, int depth)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                return;
            }
            _elements.Add(element);
            var pad = new string(' ', depth * 2);
            switch (element)
            {
                case Label label:
                    var labelText = label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
                    if (!string.IsNullOrWhiteSpace(labelText))
                    {
                        text.AppendLine(pad + labelText);
                        _lastLabel = labelText.Trim();
                    }
                    return;
                case Button button:
                    text.AppendLine($"{pad}[{button.Text}]{(button.IsEnabled ? "" : " (disabled)")}");
                    return;
                case Entry entry:
                    text.AppendLine($"{pad}<{FieldName(entry, entry.Placeholder)}: {(entry.IsPassword && !string.IsNullOrEmpty(entry.Text) ? "****" : entry.Text)}>");
                    return;
                case Editor editor:
                    text.AppendLine($"{pad}<{FieldName(editor, editor.Placeholder)}: {editor.Text}>");
                    return;
                case Image image when Tappable(image) != null:
                    text.AppendLine($"{pad}[{ImageName(image)}]{(IsEnabled(image) ? "" : " (disabled)")}");
                    return;
                case Switch toggle:
                    text.AppendLine($"{pad}({(toggle.IsToggled ? "on" : "off")} {Name(toggle)})");
                    return;
                case CheckBox check:
                    text.AppendLine($"{pad}({(check.IsChecked ? "x" : " ")} {Name(check)})");
                    break;
                case Picker picker:
                    text.AppendLine($"{pad}<{FieldName(picker, picker.Title)}: {(picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : picker.SelectedItem)}>");
                    return;
                case WebView webView:
                    foreach (var line in (HeadlessWebView.TextOf(webView) ?? string.Empty).Split('\n', StringSplitOptions.RemoveEmptyEntries))
                    {
                        text.AppendLine(pad + line);
                    }
                    return;
                case ListView list:
                    WriteRows(list, text, depth);
                    return;
                case ItemsView items:
                    WriteItems(items, text, depth);
                    return;
                case SwipeView swipe:
                    foreach (var swipeItem in new[] { swipe.LeftItems, swipe.RightItems, swipe.TopItems, swipe.BottomItems }.SelectMany(i => i).OfType<SwipeItem>())
                    {
                        _elements.Add(swipeItem);
                        text.AppendLine($"{pad}[{swipeItem.Text}] (swipe)");
                    }
                    break;
            }
            foreach (var child in ((IElementController)element).LogicalChildren.ToList())
            {
                Write(child, text, depth + 1);
            }
        }

        private static string Name(Element element) => element.AutomationId ?? element.StyleId;

        /// <summary>What names a field: its id or name, else its placeholder, else the label a user reads just before it.</summary>
        private string FieldName(Element field, string placeholder)
        {
            var name = Name(field) ?? (string.IsNullOrEmpty(placeholder) ? _lastLabel : placeholder);
            _fieldNames[field] = name;
            return name;
        }

        /// <summary>The view whose tap recognizer a tap on the element reaches (the element or a parent, within its page or list item).</summary>
        private static View Tappable(Element element)
        {
            for (var current = element; current != null && !(current is Page) && !(current is ItemsView) && !(current is ListView); current = current.Parent)
            {
                if (current is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
                {
                    return view;
                }
            }
            return null;
        }

        private static bool IsEnabled(Element element)
        {
            for (var current = element; current != null; current = current.Parent)
            {
                // A disabled SwipeView only stops swiping; its content still takes taps.
                if (current is VisualElement visual && !visual.IsEnabled && !(current is SwipeView))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>The picture's name as its file says it: "resource://App.Image.ArrowForward.svg?assembly=App" gives ArrowForward.</summary>
        private static string ImageName(Image image)
        {
            var path = image.Source is UriImageSource uri ? uri.Uri?.OriginalString : (image.Source as FileImageSource)?.File;
            if (string.IsNullOrEmpty(path))
            {
                return "image";
            }
            path = path.Split('?')[0];
            var parts = path.Split('/', '\\').Last().Split('.');
            return parts.Length > 1 ? parts[parts.Length - 2] : parts[0];
        }

        private static View Inflate(DataTemplate template, object item, BindableObject container)
        {
            if (template is DataTemplateSelector selector)
            {
                template = selector.SelectTemplate(item, container);
            }
            var content = template?.CreateContent();
            var view = content is ViewCell cell ? cell.View : content as View;
            if (view != null)
            {
                view.BindingContext = item;
                view.Parent = container as Element;
            }
            return view;
        }

        private void WriteItems(ItemsView list, StringBuilder text, int depth)
        {
            var source = (list.ItemsSource as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
            // A grouped list shows the items of each group (a group is the list of its items).
            if (list is GroupableItemsView grouped && grouped.IsGrouped)
            {
                source = source.OfType<IEnumerable>().SelectMany(g => g.Cast<object>()).ToList();
            }
            var pad = new string(' ', depth * 2);
            if (source.Count == 0 && list.EmptyView != null)
            {
                if (list.EmptyView is View empty)
                {
                    Write(empty, text, depth + 1);
                }
                else
                {
                    text.AppendLine(pad + list.EmptyView);
                }
                return;
            }
            foreach (var item in source)
            {
                _items.Add((list, item));
                text.AppendLine($"{pad}{_items.Count + _rows.Count}.");
                var view = Inflate(list.ItemTemplate, item, list);
                if (view != null)
                {
                    Write(view, text, depth + 1);
                }
                else
                {
                    text.AppendLine($"{pad}  {item}");
                }
            }
        }

        private void WriteRows(ListView list, StringBuilder text, int depth)
        {
            var pad = new string(' ', depth * 2);
            foreach (var item in (list.ItemsSource as IEnumerable)?.Cast<object>() ?? Enumerable.Empty<object>())
            {
                var template = list.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, list) : list.ItemTemplate;
                var cell = template?.CreateContent() as Cell;
                _rows.Add((list, item, cell));
                text.AppendLine($"{pad}{_items.Count + _rows.Count}.");
                if (cell == null)
                {
                    text.AppendLine($"{pad}  {item}");
                    continue;
                }
                cell.BindingContext = item;
                cell.Parent = list;
                if (cell is ViewCell viewCell)
                {
                    Write(viewCell.View, text, depth + 1);
                }
                else if (cell is TextCell textCell)
                {
                    text.AppendLine($"{pad}  {textCell.Text} {textCell.Detail}");
                }
            }
        }

        /// <summary>Runs one command; returns false on quit.</summary>
        public bool Execute(string line, TextWriter output)
        {
            var parts = (line ?? "quit").Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
            {
                return true;
            }
            var argument = parts.Length > 1 ? parts[1] : string.Empty;
            if (_elements.Count == 0)
            {
                Render();
            }
            try
            {
                switch (parts[0])
                {
                    case "quit":
                        return false;
                    case "show":
                        break;
                    case "tap":
                        Tap(argument);
                        break;
                    case "type":
                        var field = argument.Split(' ', 2);
                        Type(field[0], field.Length > 1 ? field[1] : string.Empty);
                        break;
                    case "pick":
                        Pick(int.Parse(argument));
                        break;
                    case "toggle":
                        Toggle(argument);
                        break;
                    case "back":
                        Back();
                        break;
                    default:
                        output.WriteLine("commands: tap <text|id|name|[button]>, type <field> <text>, pick <n>, toggle <name>, back, show, quit");
                        return true;
                }
            }
            catch (Exception e)
            {
                output.WriteLine($"! {e.GetBaseException().Message}");
            }
            output.Write(Render());
            return true;
        }

        /// <summary>Prints the screen, then reads commands until quit or the end of the input.</summary>
        public void Run(TextReader input, TextWriter output)
        {
            output.Write(Render());
            while (true)
            {
                output.Write("> ");
                output.Flush();
                var line = input.ReadLine();
                if (line == null || !Execute(line, output))
                {
                    return;
                }
            }
        }

        private static string TextOf(Element element)
        {
            switch (element)
            {
                case Label label: return label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
                case Button button: return button.Text;
                case MenuItem menu: return menu.Text;
                case Image image: return ImageName(image);
                default: return null;
            }
        }

        private Element Find(string key, Func<Element, bool> accept = null)
        {
            accept = accept ?? (_ => true);
            var candidates = _elements.Where(accept).ToList();
            return candidates.FirstOrDefault(e => e.AutomationId == key || e.StyleId == key)
                ?? candidates.FirstOrDefault(e => string.Equals(TextOf(e)?.Trim(), key, StringComparison.OrdinalIgnoreCase))
                ?? candidates.FirstOrDefault(e => TextOf(e)?.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0)
                ?? throw new InvalidOperationException($"nothing named '{key}' on the screen");
        }

        /// <summary>"[text]" taps a button of that text, as the screen shows buttons, where a label says the same.</summary>
        private void Tap(string key)
        {
            // The tab bar under the page on top: tapping a tab shows it.
            var tabs = FindTabs(TopPage);
            var tab = tabs?.Children.FirstOrDefault(t => string.Equals(TabName(t), key, StringComparison.OrdinalIgnoreCase));
            if (tab != null)
            {
                tabs.CurrentPage = tab;
                return;
            }
            var element = key.Length > 2 && key[0] == '[' && key[key.Length - 1] == ']'
                ? Find(key.Substring(1, key.Length - 2), e => e is Button || e is ImageButton || e is Image || e is SwipeItem)
                : Find(key);
            switch (element)
            {
                case Button button:
                    ((IButtonController)button).SendClicked();
                    return;
                case ImageButton imageButton:
                    ((IButtonController)imageButton).SendClicked();
                    return;
                case SwipeItem swipeItem:
                    swipeItem.OnInvoked();
                    return;
                case MenuItem menuItem:
                    ((IMenuItemController)menuItem).Activate();
                    return;
            }
            for (var current = element; current != null; current = current.Parent)
            {
                if (current is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer tap)
                {
                    if (!IsEnabled(view))
                    {
                        throw new InvalidOperationException($"'{key}' is disabled");
                    }
                    tap.SendTapped(view);
                    return;
                }
                if (current is ItemsView || current is ListView || current is Page)
                {
                    break;
                }
            }
            var index = IndexOfItem(element);
            if (index > 0)
            {
                Pick(index);
                return;
            }
            throw new InvalidOperationException($"'{key}' does not respond to a tap");
        }

        private int IndexOfItem(Element element)
        {
            for (var current = element; current != null; current = current.Parent)
            {
                if (current.Parent is ItemsView || current.Parent is ListView)
                {
                    var context = current.BindingContext;
                    var item = _items.FindIndex(i => ReferenceEquals(i.Item, context));
                    if (item >= 0)
                    {
                        return item + 1;
                    }
                    var row = _rows.FindIndex(r => ReferenceEquals(r.Item, context));
                    return row >= 0 ? _items.Count + row + 1 : 0;
                }
            }
            return 0;
        }

        private void Pick(int number)
        {
            if (number >= 1 && number <= _items.Count)
            {
                var (list, item) = _items[number - 1];
                if (list is SelectableItemsView selectable)
                {
                    if (selectable.SelectionMode == SelectionMode.Multiple)
                    {
                        selectable.SelectedItems.Add(item);
                    }
                    else
                    {
                        selectable.SelectedItem = null;
                        selectable.SelectedItem = item;
                    }
                }
                return;
            }
            var index = number - _items.Count - 1;
            if (index < 0 || index >= _rows.Count)
            {
                throw new InvalidOperationException($"no item {number}");
            }
            var row = _rows[index];
            var position = row.List.ItemsSource.Cast<object>().ToList().IndexOf(row.Item);
            row.List.NotifyRowTapped(position, row.Cell);
        }

        private void Type(string key, string value)
        {
            var fields = _elements.Where(e => e is InputView || e is Picker).Cast<View>().ToList();
            string NameOf(View field) => _fieldNames.TryGetValue(field, out var name) ? name : (field as InputView)?.Placeholder;
            var found = fields.FirstOrDefault(e => e.AutomationId == key || e.StyleId == key)
                ?? fields.FirstOrDefault(e => string.Equals(NameOf(e), key, StringComparison.OrdinalIgnoreCase))
                ?? fields.FirstOrDefault(e => NameOf(e)?.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0)
                ?? throw new InvalidOperationException($"no field '{key}' on the screen");
            // A picker takes the item of its list that reads as the text, as a user picks it.
            if (found is Picker picker)
            {
                var index = picker.Items.ToList().FindIndex(i => string.Equals(i, value, StringComparison.OrdinalIgnoreCase));
                picker.SelectedIndex = index >= 0 ? index : throw new InvalidOperationException($"no item '{value}' in '{key}'");
                return;
            }
            var element = (InputView)found;
            element.Text = value;
            if (element is Entry entry)
            {
                entry.SendCompleted();
            }
        }

        private void Toggle(string key)
        {
            var element = Find(key, e => e is Switch || e is CheckBox);
            if (element is Switch toggle)
            {
                toggle.IsToggled = !toggle.IsToggled;
            }
            else if (element is CheckBox check)
            {
                check.IsChecked = !check.IsChecked;
            }
        }

        private void Back()
        {
            if (_popups().Count > 0 && _popPopup != null)
            {
                if (!_popups()[_popups().Count - 1].SendBackButtonPressed())
                {
                    _popPopup();
                }
                return;
            }
            var main = Application.Current.MainPage;
            if (main.Navigation.ModalStack.Count > 0)
            {
                var modal = main.Navigation.ModalStack[main.Navigation.ModalStack.Count - 1];
                if (!modal.SendBackButtonPressed())
                {
                    main.Navigation.PopModalAsync();
                }
                return;
            }
            main.SendBackButtonPressed();
        }
    }
}
