/*
 * Turns start-page sections into labels in a scrolling top-down panel. LoadPane calls Refresh,
 * which raises GetContent, disposes the old labels and adds, for each section, a bold title and
 * one label per line of its HTML. A line holding window.external links becomes a LinkLabel whose
 * link areas store the method name and the raw argument text. Clicking a link looks on the host
 * form for a public instance method with that name whose parameters accept the converted
 * arguments, and invokes the first one that fits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FENRERA.Windows.Panes;

namespace PeldaRix.Common
{
    /// <summary>
    /// The start page: the sections GetContent returns, each a title over its lines. The section
    /// HTML is shown as text; list items become lines, and a link whose onClick calls
    /// window.external.Method(args) calls that public method of the host form when clicked.
    /// </summary>
    public class HomePane : BasePane
    {
        public delegate HtmlContentSectionCollection GetContentEventHandler();

        /// <summary>
        /// Refresh reads the sections from this event; with no handler nothing is shown, and with
        /// several handlers only the last one's return value is used.
        /// </summary>
        public event GetContentEventHandler GetContent;

        /// <summary>
        /// Single-quoted onClick only, and arguments cannot contain ')'. Example: &lt;a href='#'
        /// onClick='window.external.RunNavigationItem("Add Patient")'&gt;Add&lt;/a&gt; gives method
        /// RunNavigationItem, args "Add Patient" (with its quotes) and text Add.
        /// </summary>
        private static readonly Regex LinkPattern = new Regex(
            @"<a\s[^>]*onClick\s*=\s*'window\.external\.(?<method>\w+)\((?<args>[^)]*)\)'[^>]*>(?<text>.*?)</a>",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        /// <summary>
        /// Split drops the tags themselves. Example: &lt;ul&gt;&lt;li&gt;A&lt;li&gt;B&lt;/ul&gt;
        /// splits into "", "", "A", "B", "", and AddLine skips the empty pieces.
        /// </summary>
        private static readonly Regex LinePattern = new Regex(@"<li>|<br\s*/?>|</ul>|<ul>", RegexOptions.IgnoreCase);
        private static readonly Regex TagPattern = new Regex(@"<[^>]*>");
        /// <summary>
        /// An argument is a double-quoted string, whose commas are kept, or a run of non-commas.
        /// Example: "a, b", 5 yields s = a, b and v = 5.
        /// </summary>
        private static readonly Regex ArgumentPattern = new Regex("\\s*(\"(?<s>[^\"]*)\"|(?<v>[^,]+))\\s*(,|$)");

        private readonly FlowLayoutPanel _content = new FlowLayoutPanel();

        public HomePane()
        {
            KeepOpen = true;
            Name = "HomePane";
            BackColor = Color.White;
            _content.Dock = DockStyle.Fill;
            _content.FlowDirection = FlowDirection.TopDown;
            _content.WrapContents = false;
            _content.AutoScroll = true;
            _content.Padding = new Padding(12);
            Controls.Add(_content);
        }

        public override void LoadPane()
        {
            base.LoadPane();
            Refresh();
        }

        /// <summary>
        /// Asks for the sections again and shows them.
        /// </summary>
        public override void Refresh()
        {
            HtmlContentSectionCollection sections = GetContent == null ? null : GetContent();
            _content.SuspendLayout();
            foreach (Control control in _content.Controls)
            {
                control.Dispose();
            }
            _content.Controls.Clear();
            if (sections != null)
            {
                foreach (HtmlContentSection section in sections)
                {
                    AddSection(section);
                }
            }
            _content.ResumeLayout();
            base.Refresh();
        }

        private void AddSection(HtmlContentSection section)
        {
            string title = section.Title ?? "";
            Label titleLabel = new Label();
            titleLabel.AutoSize = true;
            titleLabel.Font = new Font(Font.FontFamily, 11f, FontStyle.Bold);
            // The title turns red only when its markup holds color='red' in exactly that quoting
            // (case aside); otherwise it is dark blue.
            titleLabel.ForeColor = title.IndexOf("color='red'", StringComparison.OrdinalIgnoreCase) >= 0 ? Color.Red : Color.FromArgb(31, 73, 125);
            titleLabel.Margin = new Padding(0, 12, 0, 4);
            titleLabel.Text = ToText(title);
            _content.Controls.Add(titleLabel);

            // Null content becomes one empty piece, which adds no line.
            foreach (string line in LinePattern.Split(section.Content ?? ""))
            {
                AddLine(line);
            }
        }

        private void AddLine(string html)
        {
            MatchCollection links = LinkPattern.Matches(html);
            if (links.Count == 0)
            {
                string text = ToText(html).Trim();
                if (text.Length == 0)
                {
                    return;
                }
                Label label = new Label();
                label.AutoSize = true;
                // Text wraps at the pane width minus 40, but never narrower than 200; the height
                // of 0 leaves it unlimited.
                label.MaximumSize = new Size(Math.Max(200, Width - 40), 0);
                label.Margin = new Padding(16, 2, 0, 2);
                label.Text = text;
                _content.Controls.Add(label);
                return;
            }

            // Link texts and the text between them, with the link areas marked.
            LinkLabel linkLabel = new LinkLabel();
            linkLabel.AutoSize = true;
            linkLabel.Margin = new Padding(16, 2, 0, 2);
            string lineText = "";
            int position = 0;
            List<LinkLabel.Link> areas = new List<LinkLabel.Link>();
            foreach (Match link in links)
            {
                // Each link area starts at the length of the text built so far. Example: Go to <a
                // …>Home</a> now gives "Go to " (length 6), an area (6, 4), and the final text "Go
                // to Home now".
                lineText += ToText(html.Substring(position, link.Index - position));
                string text = ToText(link.Groups["text"].Value);
                LinkLabel.Link area = new LinkLabel.Link(lineText.Length, text.Length);
                area.LinkData = new string[] { link.Groups["method"].Value, link.Groups["args"].Value };
                areas.Add(area);
                lineText += text;
                position = link.Index + link.Length;
            }
            lineText += ToText(html.Substring(position));
            linkLabel.Text = lineText.Trim();
            // Only the marked areas should respond to clicks, so any link the label already holds
            // is removed.
            linkLabel.Links.Clear();
            // Trim removes leading whitespace, so every area moves left by that count. Example: "
            // X" with an area at 2 becomes "X" with the area at 0. Trailing whitespace moves no
            // start.
            int trimmed = lineText.Length - lineText.TrimStart().Length;
            foreach (LinkLabel.Link area in areas)
            {
                area.Start -= trimmed;
                linkLabel.Links.Add(area);
            }
            linkLabel.LinkClicked += (sender, e) => CallHost((string[])e.Link.LinkData);
            _content.Controls.Add(linkLabel);
        }

        /// <summary>
        /// Calls the host form's public method named by the link, with the link's arguments (quoted
        /// strings or plain values) converted to the method's parameter types.
        /// </summary>
        private void CallHost(string[] call)
        {
            // Uses the pane's host form, else the form that contains the pane; with neither the
            // click does nothing.
            object host = (object)HostForm ?? FindForm();
            if (host == null)
            {
                return;
            }
            List<string> values = new List<string>();
            foreach (Match argument in ArgumentPattern.Matches(call[1]))
            {
                // Plain values are trimmed because the non-comma run also takes trailing spaces.
                values.Add(argument.Groups["s"].Success ? argument.Groups["s"].Value : argument.Groups["v"].Value.Trim());
            }
            // Overloads are tried in the order reflection returns them, and the first that fits is
            // invoked.
            foreach (MethodInfo method in host.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                ParameterInfo[] parameters = method.GetParameters();
                if (method.Name != call[0] || parameters.Length < values.Count)
                {
                    continue;
                }
                object[] arguments = new object[parameters.Length];
                bool fits = true;
                for (int i = 0; i < parameters.Length && fits; i++)
                {
                    // Parameters beyond the given values take their defaults; a missing value for
                    // a required parameter rejects this method.
                    if (i >= values.Count)
                    {
                        fits = parameters[i].IsOptional;
                        arguments[i] = parameters[i].DefaultValue;
                        continue;
                    }
                    try
                    {
                        // Conversion uses the current culture, so "5" becomes an int 5; a value
                        // that fails to convert rejects this overload and the next one is tried.
                        arguments[i] = Convert.ChangeType(values[i], parameters[i].ParameterType, CultureInfo.CurrentCulture);
                    }
                    catch (Exception)
                    {
                        fits = false;
                    }
                }
                if (fits)
                {
                    method.Invoke(host, arguments);
                    return;
                }
            }
        }

        private static string ToText(string html)
        {
            // Tags are stripped before entities are decoded, so &lt;b&gt; ends up as the literal
            // text <b>.
            return WebUtility.HtmlDecode(TagPattern.Replace(html, ""));
        }
    }
}
