/*
 * Turns events into a flat list of report lines and prints it across as many pages as needed.
 * LoadData works out the interval from the view type and fills _lines and _title: provider
 * headings, then day headings, then event lines. printDocument_PrintPage draws lines from the
 * shared cursor _nextLine until a page is full. printDocument_BeginPrint resets that cursor for
 * each preview or print run. Without a printer, ShowPagePictures calls the page handler directly
 * to draw the same pages onto bitmaps. LoadData must run before any page is drawn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using PeldaRix.BLL;

namespace PeldaRix.Dialogs
{
    using Appointment = DevExpress.XtraScheduler.Appointment;

    /// <summary>
    /// Print preview of the calendar: for each chosen provider, the events of each day of the
    /// shown day, week, work week or month, recurring events included.
    /// </summary>
    public partial class SchedulerReport : Form
    {
        /// <summary>
        /// One printed line: a provider or day heading, or an event.
        /// </summary>
        private class ReportLine
        {
            public string Text;
            public bool IsHeading;
            /// <summary>
            /// Marks a provider heading, which is also a heading but is drawn taller, in dark blue
            /// and without indent.
            /// </summary>
            public bool IsProvider;
        }

        private readonly List<ReportLine> _lines = new List<ReportLine>();
        private string _title;
        /// <summary>
        /// Index of the first line not yet drawn; it persists between page calls so each page
        /// continues where the last stopped.
        /// </summary>
        private int _nextLine;

        public SchedulerReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out the events of the providers in the interval the view shows around the date.
        /// </summary>
        public void LoadData(EventCollection events, ProviderCollection providers, DateTime date, SchedulerViewType viewType)
        {
            DateTime start = date.Date;
            DateTime end = start.AddDays(1);
            switch (viewType)
            {
                case SchedulerViewType.Week:
                    // Weeks start on Sunday because DayOfWeek counts Sunday as 0, so a Wednesday
                    // (3) moves back three days.
                    start = start.AddDays(-(int)start.DayOfWeek);
                    end = start.AddDays(7);
                    break;
                case SchedulerViewType.WorkWeek:
                    // Shifting by 6 modulo 7 makes Monday 0 and Sunday 6, so a Sunday moves back
                    // six days to the previous Monday; the end five days later keeps Monday to
                    // Friday.
                    start = start.AddDays(-(((int)start.DayOfWeek + 6) % 7));
                    end = start.AddDays(5);
                    break;
                case SchedulerViewType.Month:
                    start = new DateTime(start.Year, start.Month, 1);
                    end = start.AddMonths(1);
                    break;
            }
            // end is exclusive, so the range shows the day before it; a week from Sunday the 3rd
            // reads 3rd to 9th, and a single day gets the long date.
            _title = end == start.AddDays(1) ? start.ToLongDateString() : start.ToShortDateString() + " - " + end.AddDays(-1).ToShortDateString();

            // A null collection is treated as empty, and recurring events are expanded into
            // occurrences within start to end.
            AppointmentBaseCollection appointments = Event.GetOccurrences(events ?? new EventCollection(), start, end);

            _lines.Clear();
            foreach (Provider provider in providers)
            {
                _lines.Add(new ReportLine { Text = provider.FullName, IsHeading = true, IsProvider = true });
                for (DateTime day = start; day < end; day = day.AddDays(1))
                {
                    List<string> dayLines = new List<string>();
                    foreach (Appointment appointment in appointments)
                    {
                        // An occurrence belongs to a day if it starts before the next midnight and
                        // either ends after this midnight or starts at or after it. The second
                        // clause keeps zero-length events at midnight, and events spanning
                        // midnight are listed under each day they touch.
                        if (Convert.ToInt32(appointment.ResourceId) == provider.ProviderID && appointment.Start < day.AddDays(1) && (appointment.End > day || appointment.Start >= day))
                        {
                            string time = appointment.AllDay ? "All day" : appointment.Start.ToShortTimeString() + " - " + appointment.End.ToShortTimeString();
                            dayLines.Add(time + "   " + appointment.Subject);
                        }
                    }
                    // Empty days are left out of a month; a day or week lists every day.
                    if (dayLines.Count > 0 || viewType != SchedulerViewType.Month)
                    {
                        _lines.Add(new ReportLine { Text = day.ToString("dddd, d MMMM yyyy"), IsHeading = true });
                        foreach (string line in dayLines)
                        {
                            _lines.Add(new ReportLine { Text = line });
                        }
                        if (dayLines.Count == 0)
                        {
                            _lines.Add(new ReportLine { Text = "(no events)" });
                        }
                    }
                }
            }
            // The preview control is used only when some printer is installed.
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                printPreview.Document = printDocument;
            }
            else
            {
                ShowPagePictures();
            }
        }

        /// <summary>
        /// Without a printer the preview control cannot lay out pages, so the same pages are drawn
        /// on letter-sized pictures (100 per inch, one-inch margins) and shown in their place.
        /// </summary>
        private void ShowPagePictures()
        {
            FlowLayoutPanel pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            Rectangle pageBounds = new Rectangle(0, 0, 850, 1100);
            Rectangle marginBounds = new Rectangle(100, 100, 650, 900);
            // BeginPrint is not raised here, so the cursor is reset by hand.
            _nextLine = 0;
            bool more = true;
            while (more)
            {
                Bitmap page = new Bitmap(pageBounds.Width, pageBounds.Height);
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    graphics.Clear(Color.White);
                    PrintPageEventArgs args = new PrintPageEventArgs(graphics, marginBounds, pageBounds, null);
                    printDocument_PrintPage(printDocument, args);
                    // Pages are drawn until the handler reports none left; at least one page is
                    // always made, even with no lines, showing the title alone.
                    more = args.HasMorePages;
                }
                pages.Controls.Add(new PictureBox { Image = page, Size = page.Size, Margin = new Padding(10) });
            }
            printPreview.Visible = false;
            Controls.Add(pages);
            pages.BringToFront();
            // With no printer there is nothing to print to.
            printButton.Enabled = false;
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Each preview render and each print is a fresh run, so it must start from the first
            // line.
            _nextLine = 0;
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font titleFont = new Font("Arial", 14F, FontStyle.Bold))
            using (Font headingFont = new Font("Arial", 10F, FontStyle.Bold))
            using (Font textFont = new Font("Arial", 9F))
            {
                float y = e.MarginBounds.Top;
                e.Graphics.DrawString("Appointment Schedule: " + _title, titleFont, Brushes.Black, e.MarginBounds.Left, y);
                // The title repeats on every page, followed by a gap of one and a half title
                // heights.
                y += titleFont.GetHeight(e.Graphics) * 1.5f;
                while (_nextLine < _lines.Count)
                {
                    ReportLine line = _lines[_nextLine];
                    Font font = line.IsHeading ? headingFont : textFont;
                    float height = font.GetHeight(e.Graphics) * (line.IsProvider ? 1.8f : 1.2f);
                    // A line that does not fit ends the page without advancing the cursor, so it
                    // opens the next page.
                    if (y + height > e.MarginBounds.Bottom)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    // Indents are 0 for providers, 12 for day headings and 30 for events.
                    float x = e.MarginBounds.Left + (line.IsProvider ? 0 : line.IsHeading ? 12 : 30);
                    // Provider text is lowered by a third of its taller slot, leaving space above
                    // it.
                    e.Graphics.DrawString(line.Text, font, line.IsProvider ? Brushes.DarkBlue : Brushes.Black, x, y + (line.IsProvider ? height / 3 : 0));
                    y += height;
                    _nextLine++;
                }
                e.HasMorePages = false;
            }
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = printDocument;
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Print raises BeginPrint, so the cursor left by the preview is reset.
                    printDocument.Print();
                }
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
