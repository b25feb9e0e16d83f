/*
 * Renders a small HTML subset as a label's formatted text. Setting Text runs
 * OnTextPropertyChanged. OnTextChanged then has ValidateHtml turn the string into parseable XML,
 * and ParseHtml walks the XML nodes. ParseHtml keeps bold, italic, underline and link state in
 * local variables and turns each text node into a Span through CreateSpan. The spans become
 * FormattedText, and markup the XML reader rejects falls back to one plain span. The font-family,
 * link colour and link command properties are read only when spans are built, so changing them
 * later does not restyle spans already shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Input;
using System.Xml;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Controls.Text
{
    public class HtmlLabel : Label
    {
        /// <summary>
        /// Matches a "&lt;" that does not start a closing tag and is followed by a non-word
        /// character or a digit, capturing the "&lt;" in group 1. With ECMAScript matching, \w
        /// means ASCII letters, digits and underscore. For example "a &lt; b" and "&lt;3" match,
        /// while "&lt;strong&gt;" and "&lt;/strong&gt;" do not.
        /// </summary>
        const string XmlRegexPattern = @"(<)(?!\/\w)[\W0-9]";
        /// <summary>
        /// Wraps the input in one element so that loose text and several sibling tags form the
        /// single root XmlReader needs.
        /// </summary>
        const string XmlRootElement = @"<root>{0}</root>";

        /// <summary>
        /// Setting this rebuilds FormattedText through OnTextPropertyChanged; a null or whitespace
        /// value clears it instead.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
           nameof(Text),
           typeof(string),
           typeof(Label),
           default(string),
           propertyChanged: OnTextPropertyChanged);

        public static readonly BindableProperty FontFamilyBoldItalicProperty = BindableProperty.Create(
            nameof(FontFamilyBoldItalic),
            typeof(string),
            typeof(HtmlLabel));

        public static readonly BindableProperty FontFamilyBoldProperty = BindableProperty.Create(
            nameof(FontFamilyBold),
            typeof(string),
            typeof(HtmlLabel));

        public static readonly BindableProperty FontFamilyItalicProperty = BindableProperty.Create(
            nameof(FontFamilyItalic),
            typeof(string),
            typeof(HtmlLabel));

        public static readonly BindableProperty LinkColorProperty = BindableProperty.Create(
            nameof(LinkColor),
            typeof(Color),
            typeof(HtmlLabel));

        /// <summary>
        /// Run by a tap on a link span, with that link's href as parameter; the value is copied
        /// into each span's recognizer when the span is built.
        /// </summary>
        public static readonly BindableProperty OpenLinkCommandProperty = BindableProperty.Create(
            nameof(OpenLinkCommand),
            typeof(ICommand),
            typeof(HtmlLabel),
            default(ICommand),
            BindingMode.OneTime
        );

        public string FontFamilyBold
        {
            get => (string)GetValue(FontFamilyBoldProperty);
            set => SetValue(FontFamilyBoldProperty, value);
        }

        public string FontFamilyBoldItalic
        {
            get => (string)GetValue(FontFamilyBoldItalicProperty);
            set => SetValue(FontFamilyBoldItalicProperty, value);
        }

        public string FontFamilyItalic
        {
            get => (string)GetValue(FontFamilyItalicProperty);
            set => SetValue(FontFamilyItalicProperty, value);
        }

        public Color LinkColor
        {
            get => (Color)GetValue(LinkColorProperty);
            set => SetValue(LinkColorProperty, value);
        }

        public ICommand OpenLinkCommand
        {
            get => (ICommand)GetValue(OpenLinkCommandProperty);
            set => SetValue(OpenLinkCommandProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // On iOS, switches TextType to the other mode and straight back after every size
            // allocation, so the value ends unchanged while two property changes are raised.
            if (Xamarin.Forms.Device.RuntimePlatform != "iOS") { return; }
            var currentTextType = TextType;
            TextType = currentTextType == TextType.Html ? TextType.Text : TextType.Html;
            TextType = currentTextType;
        }

        /// <summary>
        /// Styles one run from the current parse state. Bold with italic takes the bold-italic
        /// family, and a run with neither keeps FontFamily unset. Any non-null link, even an empty
        /// one, gets LinkColor and a tap recognizer.
        /// </summary>
        Span CreateSpan(bool isBold, bool isItalic, bool isUnderlined, string link)
        {
            var span = new Span()
            {
                TextDecorations = isUnderlined ? TextDecorations.Underline : TextDecorations.None
            };

            if (isBold && isItalic)
            {
                span.FontFamily = FontFamilyBoldItalic;
                span.FontAttributes = FontAttributes.Italic | FontAttributes.Bold;
            }
            else if (isBold)
            {
                span.FontFamily = FontFamilyBold;
                span.FontAttributes = FontAttributes.Bold;
            }
            else if (isItalic)
            {
                span.FontFamily = FontFamilyItalic;
                span.FontAttributes = FontAttributes.Italic;
            }

            if (link != null)
            {
                span.ForegroundColor = LinkColor;
                var tap = new TapGestureRecognizer()
                {
                    Command = OpenLinkCommand,
                    CommandParameter = link
                };
                span.GestureRecognizers.Add(tap);
            }

            return span;
        }

        /// <summary>
        /// Called on each Text change; the spans are copied into a new FormattedString that
        /// replaces whatever was shown before.
        /// </summary>
        void OnTextChanged(string newValue)
        {
            if (string.IsNullOrWhiteSpace(newValue)) { FormattedText = null; return; }
            List<Span> spans;
            try
            {
                spans = ParseHtml(newValue);
            }
            catch (XmlException)
            {
                // Markup that is not well-formed is shown as plain text.
                spans = new List<Span> { new Span { Text = newValue } };
            }
            var format = new FormattedString();
            foreach (var span in spans)
            {
                format.Spans.Add(span);
            }
            FormattedText = format;
        }

        /// <summary>
        /// Reads the validated XML node by node. Start and end tags set booleans rather than
        /// counters, so in &lt;em&gt;&lt;em&gt;a&lt;/em&gt;b&lt;/em&gt; the text b is not italic.
        /// Tags other than strong, em, u, br and a are ignored, but their text still becomes spans.
        /// </summary>
        List<Span> ParseHtml(string html)
        {
            var settings = new XmlReaderSettings();
            var xml = ValidateHtml(html);
            using (var reader = XmlReader.Create(new StringReader(xml), settings))
            {
                var isBold = false;
                var isItalic = false;
                var isUnderlined = false;
                string currentLink = null;
                var prefix = string.Empty;
                var result = new List<Span>();

                void parseElement()
                {
                    switch (reader.Name)
                    {
                        case "strong":
                            isBold = reader.NodeType == XmlNodeType.Element;
                            return;
                        case "em":
                            isItalic = reader.NodeType == XmlNodeType.Element;
                            return;
                        case "u":
                            isUnderlined = reader.NodeType == XmlNodeType.Element;
                            return;
                        case "br":
                            // A self-closing <br/> arrives only as an Element; for <br></br> the
                            // matching EndElement is skipped, so only one line break is added.
                            if (reader.NodeType != XmlNodeType.EndElement)
                            {
                                // Line breaks wait in prefix and go in front of the next text
                                // node, so breaks after the last text are dropped.
                                prefix += System.Environment.NewLine;
                            }
                            return;
                        case "a":
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                // If href is missing, the reader stays on the element, whose Value
                                // is empty, so the link becomes an empty string rather than null.
                                reader.MoveToAttribute("href");
                                currentLink = reader.Value;
                            }
                            else
                            {
                                currentLink = null;
                            }
                            return;
                    }
                }

                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            parseElement();
                            break;
                        case XmlNodeType.Text:
                            // Each text node takes the flags as they stand at this point, plus any
                            // pending line breaks.
                            var span = CreateSpan(isBold, isItalic, isUnderlined, currentLink);
                            span.Text = prefix + reader.Value;
                            result.Add(span);
                            prefix = string.Empty;
                            break;
                        case XmlNodeType.EndElement:
                            parseElement();
                            break;
                        // Whitespace-only runs between tags stay as unstyled spans, so in
                        // "<b>a</b> <i>b</i>" the space between the words is kept.
                        case XmlNodeType.Whitespace:
                            var _span = new Span()
                            {
                                Text = reader.Value,
                            };
                            result.Add(_span);
                            break;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Makes the input a well-formed document by wrapping it, escaping it and removing
        /// newlines. Only "\n" is removed, so "a\nb" becomes "ab" with no space.
        /// </summary>
        string ValidateHtml(string html)
        {
            if (string.IsNullOrWhiteSpace(html)) { return html; }
            var result = new StringBuilder(string.Format(XmlRootElement, html));
            // Escaping & first keeps the inserted &lt; intact, so an entity in the input, such as
            // &lt;, shows literally.
            result.Replace("&", "&amp;");
            result.Replace("\n", string.Empty);
            var matches = Regex.Matches(result.ToString(), XmlRegexPattern, RegexOptions.ECMAScript);
            // Replaces matches from last to first, so each three-character growth leaves earlier
            // match indexes valid. For "a<" the wrapped text is "<root>a<</root>", and the "<"
            // before "</root>" becomes "&lt;".
            for (int i = matches.Count - 1; i >= 0; i--)
            {
                var group = matches[i].Groups[1];
                result = result.Remove(group.Index, group.Length);
                result = result.Insert(group.Index, "&lt;");
            }
            return result.ToString();
        }

        /// <summary>
        /// Static property-changed callback that forwards the new value, as a string, to the label
        /// whose property changed.
        /// </summary>
        static void OnTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((HtmlLabel)bindable).OnTextChanged(newValue?.ToString());
        }
    }
}
