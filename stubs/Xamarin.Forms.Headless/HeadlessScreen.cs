// Stand-in for the phone's screen and touch input: prints the page on top as the texts a user sees
// and runs what a tap, typing, a pick, a toggle or the back key would run on the real controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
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
        // What the screen names an element by where it has no text of its own: a field's name, the label beside
        // a switch, the label that names a tappable frame showing no text, the text of a swipe item view.
        private readonly Dictionary<Element, string> _names = new Dictionary<Element, string>();
        // A list reads a lazy ItemsSource once per assignment, as the platform's adapter does.
        private readonly ConditionalWeakTable<BindableObject, Tuple<object, List<object>>> _sources = new ConditionalWeakTable<BindableObject, Tuple<object, List<object>>>();
        private string _lastLabel;
        private Page _shown;
        private Page _shownRoot;
        private Application _app;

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
            _names.Clear();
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
            if (Application.Current != _app)
            {
                if (_app != null)
                {
                    _app.PropertyChanged -= OnAppPropertyChanged;
                }
                _app = Application.Current;
                if (_app != null)
                {
                    _app.PropertyChanged += OnAppPropertyChanged;
                }
            }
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

        /// <summary>
        /// A new main page is a new root, as the platform sets it: the modal pages shown over the old one are
        /// gone with it (the application's modal stack outlives its main page only here).
        /// </summary>
        private static void OnAppPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var main = (sender as Application)?.MainPage;
            if (e.PropertyName != nameof(Application.MainPage) || main == null)
            {
                return;
            }
            while (main.Navigation.ModalStack.Count > 0)
            {
                main.Navigation.PopModalAsync(false);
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
                    // A span that takes taps (a link in the text) is listed under its label.
                    foreach (var span in label.FormattedText?.Spans.Where(s => s.GestureRecognizers.OfType<TapGestureRecognizer>().Any() && !string.IsNullOrWhiteSpace(s.Text)) ?? Enumerable.Empty<Span>())
                    {
                        _elements.Add(span);
                        text.AppendLine($"{pad}  [{span.Text.Trim()}] (link)");
                    }
                    return;
                case Button button:
                    // A button that shows no text (an empty address button) is named by its id or name, else the label before it.
                    var buttonText = string.IsNullOrEmpty(button.Text) ? Name(button) ?? _lastLabel : button.Text;
                    if (string.IsNullOrEmpty(button.Text) && buttonText != null)
                    {
                        _names[button] = buttonText;
                    }
                    text.AppendLine($"{pad}[{buttonText}]{(button.IsEnabled ? "" : " (disabled)")}");
                    return;
                case SearchBar search:
                    text.AppendLine($"{pad}<{FieldName(search, search.Placeholder)}: {search.Text}> (search)");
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
                // A picture shown or hidden by the app's state (a badge dot, a status icon) says what it shows.
                case Image image when image.IsSet(VisualElement.IsVisibleProperty):
                    text.AppendLine($"{pad}({ImageName(image)})");
                    return;
                case View map when map.GetType().GetProperty("Pins")?.GetValue(map) is IEnumerable pins:
                    WritePins(map, pins, text, depth);
                    return;
                case Switch toggle:
                    text.AppendLine($"{pad}({(toggle.IsToggled ? "on" : "off")} {ToggleName(toggle)})");
                    return;
                case CheckBox check:
                    text.AppendLine($"{pad}({(check.IsChecked ? "x" : " ")} {ToggleName(check)})");
                    break;
                case DatePicker date:
                    text.AppendLine($"{pad}<{FieldName(date, nameof(DatePicker), true)}: {date.Date.ToString(string.IsNullOrEmpty(date.Format) ? "d" : date.Format, CultureInfo.CurrentCulture)}>");
                    return;
                case TimePicker time:
                    text.AppendLine($"{pad}<{FieldName(time, nameof(TimePicker), true)}: {DateTime.Today.Add(time.Time).ToString(string.IsNullOrEmpty(time.Format) ? "t" : time.Format, CultureInfo.CurrentCulture)}>");
                    return;
                case Slider slider:
                    text.AppendLine($"{pad}<{FieldName(slider, nameof(Slider), true)}: {slider.Value:0.##} ({slider.Minimum:0.##}-{slider.Maximum:0.##})>{(IsEnabled(slider) ? "" : " (disabled)")}");
                    return;
                case Stepper stepper:
                    text.AppendLine($"{pad}<{FieldName(stepper, nameof(Stepper), true)}: {stepper.Value:0.##} (-/+ {stepper.Increment:0.##}, {stepper.Minimum:0.##}-{stepper.Maximum:0.##})>{(IsEnabled(stepper) ? "" : " (disabled)")}");
                    return;
                // A picker shows the item of its list that is selected; none selected, only its title (the hint).
                case Picker picker:
                    text.AppendLine($"{pad}<{FieldName(picker, picker.Title)}: {(picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : null)}>");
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
                    foreach (var swipeItem in new[] { swipe.LeftItems, swipe.RightItems, swipe.TopItems, swipe.BottomItems }.SelectMany(i => i).OfType<Element>())
                    {
                        switch (swipeItem)
                        {
                            case SwipeItem menu when menu.IsVisible:
                                _elements.Add(menu);
                                text.AppendLine($"{pad}[{menu.Text}] (swipe)");
                                break;
                            case SwipeItemView view when view.IsVisible:
                                // The item view shows its own content: read as the texts (or picture) it holds.
                                var name = string.Join(" ", Texts(view));
                                _elements.Add(view);
                                _names[view] = name;
                                text.AppendLine($"{pad}[{name}] (swipe)");
                                break;
                        }
                    }
                    break;
            }
            var before = text.Length;
            foreach (var child in ((IElementController)element).LogicalChildren.ToList())
            {
                Write(child, text, depth + 1);
            }
            // A tappable frame or area that shows no text (an empty address field, a zone of a car picture) is
            // named by its id or name, else by the label a user reads just before it.
            if (text.Length == before && element is Layout && element is View tappable && tappable.GestureRecognizers.OfType<TapGestureRecognizer>().Any()
                && (Name(tappable) ?? _lastLabel) is string area)
            {
                _names[tappable] = area;
                text.AppendLine($"{pad}[{area}] (no text){(IsEnabled(tappable) ? "" : " (disabled)")}");
            }
            // A control that marks its selected segment by colour says which one is selected.
            if (element is View control && element.GetType().Assembly != typeof(View).Assembly
                && SelectedText(control, element.GetType().GetProperty("SelectedItem")?.GetValue(element)) is string selected)
            {
                text.AppendLine($"{pad}(selected: {selected})");
            }
        }

        /// <summary>The selected segment as it reads: the text itself, else the text of the segment shown for the item.</summary>
        private static string SelectedText(Element control, object selected)
        {
            if (selected is string selectedText)
            {
                return string.IsNullOrEmpty(selectedText) ? null : selectedText;
            }
            if (selected == null)
            {
                return null;
            }
            var segment = Descendants(control).FirstOrDefault(e => ReferenceEquals(e.BindingContext, selected) && !ReferenceEquals(e.Parent?.BindingContext, selected));
            var texts = segment == null ? null : string.Join(" ", Texts(segment));
            return string.IsNullOrEmpty(texts) ? null : texts;
        }

        private static IEnumerable<Element> Descendants(Element element)
        {
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                yield return child;
                foreach (var found in Descendants(child))
                {
                    yield return found;
                }
            }
        }

        /// <summary>
        /// A map: its pins as their markers read (the selected one with its info window), each tapped as the
        /// app's Android map renderer (009 CustomMapRenderer) runs a marker or info-window click: the map's
        /// SelectedItem, then the pin's MarkerClickCommand / InfoWindowClickCommand with the pin's item.
        /// </summary>
        private void WritePins(View map, IEnumerable pins, StringBuilder text, int depth)
        {
            var pad = new string(' ', depth * 2);
            var selectedItem = map.GetType().GetProperty("SelectedItem");
            text.AppendLine($"{pad}(map)");
            foreach (var pin in pins.OfType<Element>().ToList())
            {
                string Read(string property) => pin.GetType().GetProperty(property)?.GetValue(pin) as string;
                void Run(string command)
                {
                    if (pin.GetType().GetProperty(command)?.GetValue(pin) is ICommand run && run.CanExecute(pin.BindingContext))
                    {
                        run.Execute(pin.BindingContext);
                    }
                }
                var label = Read("Label") ?? string.Empty;
                var selected = selectedItem != null && pin.BindingContext != null && pin.BindingContext.Equals(selectedItem.GetValue(map));
                var marker = new Touch(label, () =>
                {
                    selectedItem?.SetValue(map, pin.BindingContext);
                    Run("MarkerClickCommand");
                });
                _elements.Add(marker);
                text.AppendLine($"{pad}  [{label}] (pin){(selected ? " (selected)" : "")}");
                if (selected)
                {
                    var window = string.Join(" - ", new[] { label, Read("Address") }.Where(t => !string.IsNullOrWhiteSpace(t)));
                    _elements.Add(new Touch(window, () => Run("InfoWindowClickCommand")));
                    text.AppendLine($"{pad}    [{window}] (info window)");
                }
            }
        }

        /// <summary>What the screen draws itself and a touch reaches (a map marker, its info window).</summary>
        private sealed class Touch : Element
        {
            public Touch(string text, Action tapped)
            {
                Text = text;
                Tapped = tapped;
            }

            public string Text { get; }

            public Action Tapped { get; }
        }

        /// <summary>The texts a view shows (labels, buttons, pictures), in order.</summary>
        private static IEnumerable<string> Texts(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                yield break;
            }
            var own = element is Label || element is Button || element is Image ? TextOf(element) : null;
            if (!string.IsNullOrWhiteSpace(own))
            {
                yield return own.Trim();
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                foreach (var found in Texts(child))
                {
                    yield return found;
                }
            }
        }

        /// <summary>A switch or check box: its id or name, else the text beside it (the label before it in its row, else after it).</summary>
        private string ToggleName(View toggle)
        {
            var name = Name(toggle);
            if (name == null && toggle.Parent is Layout<View> layout)
            {
                var row = layout.Children.Where(c => c.IsVisible && (!(layout is Grid) || Grid.GetRow(c) == Grid.GetRow(toggle))).ToList();
                var index = row.IndexOf(toggle);
                name = row.Take(index).Reverse().Concat(row.Skip(index + 1)).OfType<Label>().Select(l => TextOf(l)?.Trim()).FirstOrDefault(t => !string.IsNullOrEmpty(t));
            }
            if (name != null)
            {
                _names[toggle] = name;
            }
            return name;
        }

        private static string Name(Element element) => element.AutomationId ?? element.StyleId;

        /// <summary>
        /// What names a field: its id or name, else its placeholder, else the label a user reads just before it;
        /// a date, time, slider or stepper with no id is named by its kind (the label before it often shows its value).
        /// </summary>
        private string FieldName(Element field, string placeholder, bool byKind = false)
        {
            var name = Name(field) ?? (byKind ? placeholder : string.IsNullOrEmpty(placeholder) ? _lastLabel ?? field.GetType().Name : placeholder);
            _names[field] = name;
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

        /// <summary>
        /// The items of a list: a collection is read as it is now; a lazy sequence is read once for each
        /// ItemsSource it is given, as the platform's adapter keeps what it read.
        /// </summary>
        private List<object> ItemsOf(BindableObject list, IEnumerable source)
        {
            if (source == null)
            {
                return new List<object>();
            }
            if (source is ICollection || source.GetType().GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IReadOnlyCollection<>)))
            {
                return source.Cast<object>().ToList();
            }
            if (_sources.TryGetValue(list, out var read) && ReferenceEquals(read.Item1, source))
            {
                return read.Item2;
            }
            var items = source.Cast<object>().ToList();
            _sources.AddOrUpdate(list, Tuple.Create<object, List<object>>(source, items));
            return items;
        }

        private void WriteItems(ItemsView list, StringBuilder text, int depth)
        {
            var source = ItemsOf(list, list.ItemsSource);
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
                // The item a carousel shows, and the selected items of a list, are marked as the platform shows them.
                var mark = list is CarouselView carousel && Equals(carousel.CurrentItem, item) ? " (current)"
                    : list is SelectableItemsView selectable && (Equals(selectable.SelectedItem, item) || selectable.SelectedItems?.Contains(item) == true) ? " (selected)"
                    : string.Empty;
                text.AppendLine($"{pad}{_items.Count + _rows.Count}.{mark}");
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
            foreach (var item in ItemsOf(list, list.ItemsSource))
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
                        // "pick 3" picks item 3 of a list (the shown item of a carousel); "pick <field> <value>"
                        // sets a picker, date, time, slider or stepper as its wheel or dialog does.
                        if (int.TryParse(argument, out var number))
                        {
                            Pick(number);
                        }
                        else
                        {
                            var picked = argument.Split(' ', 2);
                            Type(picked[0], picked.Length > 1 ? picked[1] : string.Empty);
                        }
                        break;
                    case "toggle":
                        Toggle(argument);
                        break;
                    case "back":
                        Back();
                        break;
                    default:
                        output.WriteLine("commands: tap <text|id|name|[button]>[ #n], type <field> <text>, pick <n>, pick <field> <value>, toggle <name>[ #n], back, show, quit");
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
                case Span span: return span.Text;
                case Touch touch: return touch.Text;
                case Button button: return button.Text;
                case MenuItem menu: return menu.Text;
                case Image image: return ImageName(image);
                default: return null;
            }
        }

        /// <summary>What the element reads as on the screen: its text, else the name the screen gave it.</summary>
        private string ShownText(Element element) => TextOf(element) ?? (_names.TryGetValue(element, out var name) ? name : null);

        /// <summary>
        /// The element a key names: an id or name, else a text that reads as the key, else one that holds it.
        /// "key #n" takes the n-th of those (in screen order) where the same text stands more than once.
        /// Among equal texts, one that responds (<paramref name="prefer"/>) goes before one that does not.
        /// </summary>
        private Element Find(string key, Func<Element, bool> accept = null, Func<Element, bool> prefer = null)
        {
            var nth = 1;
            var hash = key.LastIndexOf(" #", StringComparison.Ordinal);
            if (hash > 0 && int.TryParse(key.Substring(hash + 2), out var n) && n >= 1)
            {
                nth = n;
                key = key.Substring(0, hash).Trim();
            }
            accept = accept ?? (_ => true);
            prefer = prefer ?? (_ => true);
            var candidates = _elements.Where(accept).ToList();
            var tiers = new Func<Element, bool>[]
            {
                e => e.AutomationId == key || e.StyleId == key,
                e => string.Equals(ShownText(e)?.Trim(), key, StringComparison.OrdinalIgnoreCase),
                e => ShownText(e)?.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0,
            };
            foreach (var tier in tiers)
            {
                var found = candidates.Where(tier).ToList();
                if (found.Count == 0)
                {
                    continue;
                }
                // Where a text responds and the same text elsewhere does not (a label naming an empty field), the tap goes to the one that responds.
                var responding = found.Where(prefer).ToList();
                if (nth == 1 && responding.Count > 0)
                {
                    return responding[0];
                }
                return nth <= found.Count ? found[nth - 1] : throw new InvalidOperationException($"only {found.Count} '{key}' on the screen");
            }
            throw new InvalidOperationException($"nothing named '{key}' on the screen");
        }

        /// <summary>"[text]" taps a button of that text, as the screen shows buttons, where a label says the same.</summary>
        private void Tap(string key)
        {
            // The tab bar under the page on top: tapping a tab shows it.
            var tabs = FindTabs(TopPage);
            var tab = tabs?.Children.FirstOrDefault(t => string.Equals(TabName(t), key, StringComparison.OrdinalIgnoreCase));
            if (tab != null)
            {
                SelectTab(tabs, tab);
                return;
            }
            var element = key.Length > 2 && key[0] == '[' && key.IndexOf(']') > 1 && key.Substring(key.IndexOf(']') + 1).Trim() is var rest && (rest.Length == 0 || rest.StartsWith("#"))
                ? Find(key.Substring(1, key.IndexOf(']') - 1) + (rest.Length > 0 ? " " + rest : string.Empty), e => e is Button || e is ImageButton || e is Image || e is SwipeItem || e is SwipeItemView || e is Span || e is Touch || _names.ContainsKey(e) && e is Layout)
                : Find(key, prefer: e => TapOf(e) != null);
            var tap = TapOf(element) ?? throw new InvalidOperationException($"'{key}' does not respond to a tap");
            tap();
        }

        /// <summary>
        /// What the platform runs for a tab: the tabbed page's ItemSelected (or ItemReselected for the tab shown),
        /// as the app's Android tabbed renderer (009 RenvatorTabbedPageRenderer) calls them, then the tab shows.
        /// </summary>
        private static void SelectTab(TabbedPage tabs, Page tab)
        {
            if (tabs.CurrentPage == tab)
            {
                tabs.GetType().GetMethod("ItemReselected", System.Type.EmptyTypes)?.Invoke(tabs, null);
                return;
            }
            tabs.GetType().GetMethod("ItemSelected", new[] { typeof(int) })?.Invoke(tabs, new object[] { tabs.Children.IndexOf(tab) });
            tabs.CurrentPage = tab;
        }

        /// <summary>A view that lets touches through to what lies under it (itself, or a layout above it that cascades).</summary>
        private static bool IsInputTransparent(Element element)
        {
            if (element is VisualElement visual && visual.InputTransparent)
            {
                return true;
            }
            for (var current = element.Parent; current != null && !(current is Page); current = current.Parent)
            {
                if (current is Layout layout && layout.InputTransparent && layout.CascadeInputTransparent)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// What a tap on the element runs, as a touch reaches it: the element's own button, item or link, else
        /// the nearest tap recognizer under the finger (a click-through view passes the touch on to the view
        /// drawn under it in its grid cell, else to its parent), else the list item that holds it.
        /// </summary>
        private Action TapOf(Element element)
        {
            switch (element)
            {
                case Touch touch:
                    return touch.Tapped;
                case SwipeItem swipeItem:
                    return swipeItem.OnInvoked;
                case SwipeItemView swipeItemView:
                    return swipeItemView.OnInvoked;
                case MenuItem menuItem:
                    return ((IMenuItemController)menuItem).Activate;
                case Span span when span.Parent?.Parent is Label label && span.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer spanTap:
                    return () => spanTap.SendTapped(label);
            }
            for (var current = element; current != null; current = current.Parent)
            {
                if (current is ItemsView || current is ListView || current is Page)
                {
                    break;
                }
                if (IsInputTransparent(current))
                {
                    if (current.Parent is Grid grid && current is View under)
                    {
                        var beneath = grid.Children.Take(grid.Children.IndexOf(under)).Reverse()
                            .Where(v => v.IsVisible && Grid.GetRow(v) == Grid.GetRow(under) && Grid.GetColumn(v) == Grid.GetColumn(under) && !IsInputTransparent(v))
                            .Select(v => Responder(v)).FirstOrDefault(a => a != null);
                        if (beneath != null)
                        {
                            return beneath;
                        }
                    }
                    continue;
                }
                var action = Responder(current);
                if (action != null)
                {
                    return action;
                }
            }
            var index = IndexOfItem(element);
            return index > 0 ? () => Pick(index) : (Action)null;
        }

        /// <summary>What the view itself runs when touched: a button's click, else its tap recognizer.</summary>
        private static Action Responder(Element element)
        {
            void Enabled(VisualElement view)
            {
                if (!IsEnabled(view))
                {
                    throw new InvalidOperationException($"'{TextOf(view) ?? Name(view) ?? view.GetType().Name}' is disabled");
                }
            }
            switch (element)
            {
                case Button button:
                    return () =>
                    {
                        Enabled(button);
                        ((IButtonController)button).SendClicked();
                    };
                case ImageButton imageButton:
                    return () =>
                    {
                        Enabled(imageButton);
                        ((IButtonController)imageButton).SendClicked();
                    };
                case View view when view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer tap:
                    return () =>
                    {
                        Enabled(view);
                        tap.SendTapped(view);
                    };
                default:
                    return null;
            }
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
                if (list is CarouselView carousel)
                {
                    // Swiping the carousel (a time wheel) to the item makes it the current one.
                    carousel.CurrentItem = item;
                    carousel.Position = ItemsOf(carousel, carousel.ItemsSource).IndexOf(item);
                }
                else if (list is SelectableItemsView selectable)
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
            var position = ItemsOf(row.List, row.List.ItemsSource).IndexOf(row.Item);
            row.List.NotifyRowTapped(position, row.Cell);
        }

        /// <summary>Gives the field the focus (a finger on it) or takes it away (leaving it), as a renderer does: Focused / Unfocused run.</summary>
        private static void Focus(VisualElement field, bool focused)
        {
            if (field.IsFocused != focused)
            {
                ((IElementController)field).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, focused);
            }
        }

        private void Type(string key, string value)
        {
            var fields = _elements.Where(e => e is InputView || e is Picker || e is DatePicker || e is TimePicker || e is Slider || e is Stepper).Cast<View>().ToList();
            string NameOf(View field) => _names.TryGetValue(field, out var name) ? name : (field as InputView)?.Placeholder;
            var nth = 1;
            var hash = key.LastIndexOf('#');
            if (hash > 0 && int.TryParse(key.Substring(hash + 1), out var n) && n >= 1)
            {
                nth = n;
                key = key.Substring(0, hash);
            }
            View Nth(IEnumerable<View> found) => found.Skip(nth - 1).FirstOrDefault();
            // A field is named by its id or name, by the name the screen shows, or by its kind (DatePicker, Slider...).
            bool OfKind(View field)
            {
                for (var type = field.GetType(); type != null && type != typeof(View); type = type.BaseType)
                {
                    if (string.Equals(type.Name, key, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
                return false;
            }
            var element = Nth(fields.Where(e => e.AutomationId == key || e.StyleId == key))
                ?? Nth(fields.Where(e => string.Equals(NameOf(e), key, StringComparison.OrdinalIgnoreCase)))
                ?? Nth(fields.Where(OfKind))
                ?? Nth(fields.Where(e => NameOf(e)?.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0))
                ?? throw new InvalidOperationException($"no field '{key}' on the screen");
            if (!IsEnabled(element))
            {
                throw new InvalidOperationException($"'{key}' is disabled");
            }
            Focus(element, true);
            try
            {
                switch (element)
                {
                    // A picker takes the item of its list that reads as the text, as a user picks it.
                    case Picker picker:
                        var index = picker.Items.ToList().FindIndex(i => string.Equals(i, value, StringComparison.OrdinalIgnoreCase));
                        picker.SelectedIndex = index >= 0 ? index : throw new InvalidOperationException($"no item '{value}' in '{key}'");
                        break;
                    // The date and time dialogs, as the user reads dates and times (e.g. 2027-03-14, 14:30).
                    case DatePicker date:
                        date.Date = DateTime.Parse(value, CultureInfo.CurrentCulture).Date;
                        break;
                    case TimePicker time:
                        time.Time = DateTime.Parse(value, CultureInfo.CurrentCulture).TimeOfDay;
                        break;
                    // A slider is dragged to the value; a stepper is stepped to it.
                    case Slider slider:
                        ((ISliderController)slider).SendDragStarted();
                        slider.Value = double.Parse(value, CultureInfo.InvariantCulture);
                        ((ISliderController)slider).SendDragCompleted();
                        break;
                    case Stepper stepper:
                        stepper.Value = double.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    case SearchBar search:
                        search.Text = value;
                        ((ISearchBarController)search).OnSearchButtonPressed();
                        break;
                    case Entry entry:
                        entry.Text = value;
                        entry.SendCompleted();
                        break;
                    case InputView input:
                        input.Text = value;
                        break;
                }
            }
            finally
            {
                // Leaving the field, as the next touch does: Unfocused runs (checks made on leaving a field).
                Focus(element, false);
            }
        }

        private void Toggle(string key)
        {
            var element = Find(key, e => e is Switch || e is CheckBox);
            if (!IsEnabled(element))
            {
                throw new InvalidOperationException($"'{key}' is disabled");
            }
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
            // The back key acts on the navigation stack the shown page is in (a tab's stack): the page's own
            // back handling, else a pop; only at the root of that stack does the main page take it.
            for (var parent = PageBelowPopups?.Parent; parent != null && parent != main; parent = parent.Parent)
            {
                if (parent is NavigationPage navigation && navigation.Navigation.NavigationStack.Count > 1)
                {
                    navigation.SendBackButtonPressed();
                    return;
                }
            }
            main.SendBackButtonPressed();
        }
    }
}
