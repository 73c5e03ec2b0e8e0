// Stand-in for the DevExpress.XtraScheduler built-in dialogs (appointment edit form, recurrent appointment question), written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    /// <summary>The plain edit form shown when no EditAppointmentFormShowing handler takes over.</summary>
    internal class AppointmentForm : Form
    {
        private readonly TextBox _subject = new TextBox();
        private readonly DateTimePicker _startDate = new DateTimePicker();
        private readonly DateTimePicker _startTime = new DateTimePicker();
        private readonly DateTimePicker _endDate = new DateTimePicker();
        private readonly DateTimePicker _endTime = new DateTimePicker();
        private readonly CheckBox _allDay = new CheckBox();
        private readonly TextBox _description = new TextBox();

        /// <summary>
        /// This form edits only subject, start, end, all-day and description. The DevExpress
        /// appointment form also offers location, label, status, reminder and recurrence.
        /// </summary>
        public AppointmentForm(Appointment apt)
        {
            Text = string.IsNullOrEmpty(apt.Subject) ? "Appointment" : apt.Subject;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(420, 260);

            AddLabel("Subject:", 12);
            _subject.SetBounds(90, 10, 318, 20);
            _subject.Text = apt.Subject;
            AddLabel("Start:", 40);
            SetupPickers(_startDate, _startTime, 38, apt.Start);
            AddLabel("End:", 68);
            SetupPickers(_endDate, _endTime, 66, apt.End);
            _allDay.Text = "All day";
            _allDay.SetBounds(90, 94, 120, 20);
            _allDay.Checked = apt.AllDay;
            _allDay.CheckedChanged += (s, e) => { _startTime.Enabled = _endTime.Enabled = !_allDay.Checked; };
            _startTime.Enabled = _endTime.Enabled = !apt.AllDay;
            _description.Multiline = true;
            _description.ScrollBars = ScrollBars.Vertical;
            _description.SetBounds(12, 120, 396, 96);
            _description.Text = apt.Description;

            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.SetBounds(172, 226, 75, 24);
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(253, 226, 75, 24);
            Button delete = new Button { Text = "Delete", DialogResult = DialogResult.Abort, Enabled = apt._source != null || apt.IsOccurrence };
            delete.SetBounds(334, 226, 75, 24);
            Controls.AddRange(new Control[] { _subject, _startDate, _startTime, _endDate, _endTime, _allDay, _description, ok, cancel, delete });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void AddLabel(string text, int y)
        {
            Label label = new Label { Text = text, AutoSize = true };
            label.Location = new Point(12, y + 2);
            Controls.Add(label);
        }

        private static void SetupPickers(DateTimePicker date, DateTimePicker time, int y, DateTime value)
        {
            date.Format = DateTimePickerFormat.Short;
            date.SetBounds(90, y, 150, 20);
            time.Format = DateTimePickerFormat.Time;
            time.ShowUpDown = true;
            time.SetBounds(248, y, 160, 20);
            if (value >= DateTimePicker.MinimumDateTime && value <= DateTimePicker.MaximumDateTime)
            {
                date.Value = value;
                time.Value = value;
            }
        }

        public void ApplyTo(Appointment apt)
        {
            DateTime start = _startDate.Value.Date + (_allDay.Checked ? TimeSpan.Zero : _startTime.Value.TimeOfDay);
            DateTime end = _endDate.Value.Date + (_allDay.Checked ? TimeSpan.Zero : _endTime.Value.TimeOfDay);
            if (_allDay.Checked && end <= start)
                end = start.AddDays(1);
            apt.Subject = _subject.Text;
            apt.Description = _description.Text;
            apt.AllDay = _allDay.Checked;
            apt.Start = start;
            apt.End = end < start ? start : end;
        }
    }

    /// <summary>Asks whether to act on one occurrence or on the whole series.</summary>
    internal class RecurrentAppointmentForm : Form
    {
        private readonly RadioButton _occurrence = new RadioButton();
        private readonly RadioButton _series = new RadioButton();

        public RecurrentAppointmentForm(Appointment apt)
        {
            Text = "Open Recurring Item";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(340, 130);
            Label question = new Label { Text = "\"" + apt.Subject + "\" is a recurring appointment. Do you want to open only this occurrence or the series?", AutoSize = false };
            question.SetBounds(12, 10, 316, 34);
            _occurrence.Text = "Open this occurrence.";
            _occurrence.SetBounds(24, 48, 300, 20);
            _occurrence.Checked = true;
            _series.Text = "Open the series.";
            _series.SetBounds(24, 70, 300, 20);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.SetBounds(172, 98, 75, 24);
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(253, 98, 75, 24);
            Controls.AddRange(new Control[] { question, _occurrence, _series, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public RecurrentAppointmentAction Action
        {
            get { return _series.Checked ? RecurrentAppointmentAction.Series : RecurrentAppointmentAction.Occurrence; }
        }
    }
}
