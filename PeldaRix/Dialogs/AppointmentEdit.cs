/*
 * Edits a scheduler appointment through a form: setting Appointment fills the controls, the check
 * boxes re-run UpdateEnabled to keep dependent controls in step, and OK validates and writes the
 * values back. StartValue and EndValue rebuild times from separate date and time pickers, so
 * validation and WriteValues read the same combined values. A new event that should repeat is
 * swapped for a fresh pattern appointment from the storage, because WriteValues writes the repeat
 * rule only to patterns.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using PeldaRix.BLL;

namespace PeldaRix.Dialogs
{
    using Appointment = DevExpress.XtraScheduler.Appointment;

    /// <summary>
    /// Edits an event that is not a session: its subject, times, note and, for a new event or a
    /// series, how it repeats. OK writes the values to the appointment; a new one is added to the
    /// scheduler's storage and its event saved. Delete closes with Abort, and the caller deletes.
    /// </summary>
    public partial class AppointmentEdit : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        private Appointment _appointment;

        public AppointmentEdit()
        {
            InitializeComponent();
            frequencyCombo.Items.AddRange(new object[] { RecurrenceType.Daily, RecurrenceType.Weekly, RecurrenceType.Monthly });
            // Weekly is the default for a new event; LoadAppointment overwrites it when a series
            // is loaded.
            frequencyCombo.SelectedItem = RecurrenceType.Weekly;
        }

        /// <summary>
        /// The scheduler appointment edited; a new one is not yet in the storage.
        /// </summary>
        public Appointment Appointment
        {
            get { return _appointment; }
            set
            {
                _appointment = value;
                // Every control is reloaded here, so this must be set before the dialog is shown,
                // and to a non-null appointment, since IsNew and LoadAppointment read it.
                LoadAppointment();
            }
        }

        private static SchedulerStorage Storage
        {
            get { return MainForm.SchedulerPane.schedulerStorage; }
        }

        private bool IsNew
        {
            // An occurrence is excluded so it counts as existing even when no source object is
            // found for it.
            get { return _appointment.GetSourceObject(Storage) == null && !_appointment.IsOccurrence; }
        }

        private void LoadAppointment()
        {
            subjectText.Text = _appointment.Description;
            // Convert.ToString turns a missing note (null) into an empty string.
            noteText.Text = Convert.ToString(_appointment.CustomFields["Note"]);
            allDayCheck.Checked = _appointment.AllDay;
            startDate.Value = _appointment.Start.Date;
            // Only the TimeOfDay of this picker is read back, so its date part does not matter.
            startTime.Value = _appointment.Start;
            endDate.Value = _appointment.End.Date;
            endTime.Value = _appointment.End;
            deleteButton.Visible = !IsNew;

            // The repeat settings can be given to a new event or changed on a series; an event
            // saved without them stays a single event.
            bool isSeries = _appointment.Type == AppointmentType.Pattern;
            repeatCheck.Checked = isSeries;
            repeatGroup.Enabled = IsNew || isSeries;
            if (isSeries)
            {
                RecurrenceInfo info = _appointment.RecurrenceInfo;
                frequencyCombo.SelectedItem = info.Type;
                // Assigning a NumericUpDown value outside its range throws, so the stored
                // periodicity is clamped to 1..99; e.g. 150 shows as 99.
                everyUpDown.Value = Math.Max(1, Math.Min(info.Periodicity, (int)everyUpDown.Maximum));
                endAfterCheck.Checked = info.Range == RecurrenceRange.OccurrenceCount;
                // Clamped to 1..999 the same way; a count of 0 shows as 1.
                occurrencesUpDown.Value = Math.Max(1, Math.Min(info.OccurrenceCount, (int)occurrencesUpDown.Maximum));
            }
            UpdateEnabled();
        }

        private DateTime StartValue
        {
            // An all-day start is midnight of the chosen start date.
            get { return startDate.Value.Date + (allDayCheck.Checked ? TimeSpan.Zero : startTime.Value.TimeOfDay); }
        }

        private DateTime EndValue
        {
            get
            {
                if (allDayCheck.Checked)
                {
                    // The end is exclusive: an all-day event with the same start and end date ends
                    // at midnight one day after its start.
                    return endDate.Value.Date.AddDays(1);
                }
                return endDate.Value.Date + endTime.Value.TimeOfDay;
            }
        }

        private void UpdateEnabled()
        {
            startTime.Enabled = !allDayCheck.Checked;
            endTime.Enabled = !allDayCheck.Checked;
            frequencyCombo.Enabled = repeatCheck.Checked;
            everyUpDown.Enabled = repeatCheck.Checked;
            endAfterCheck.Enabled = repeatCheck.Checked;
            // The count only matters when the series repeats and ends after a number of
            // occurrences.
            occurrencesUpDown.Enabled = repeatCheck.Checked && endAfterCheck.Checked;
        }

        private void Option_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            if (subjectText.Text.Trim().Length == 0)
            {
                MessageBox.Show("Enter a subject for the event.", Application.ProductName);
                // Resetting DialogResult to None keeps the dialog open for correction.
                DialogResult = DialogResult.None;
                return;
            }
            // An end equal to the start passes; only an end before the start is refused.
            if (EndValue < StartValue)
            {
                MessageBox.Show("The end of the event cannot be before its start.", Application.ProductName);
                DialogResult = DialogResult.None;
                return;
            }

            if (IsNew)
            {
                Appointment appointment = _appointment;
                if (repeatCheck.Checked)
                {
                    // The passed appointment is dropped here and only its resource is kept.
                    appointment = Storage.CreateAppointment(AppointmentType.Pattern);
                    appointment.ResourceId = _appointment.ResourceId;
                }
                WriteValues(appointment);
                Storage.Appointments.Add(appointment);
                // The Appointment property now returns what was actually added to the storage.
                _appointment = appointment;
                // The source object exists only after the Add; if none is found, nothing is saved.
                Event newEvent = (Event)appointment.GetSourceObject(Storage);
                if (newEvent != null)
                {
                    newEvent.EventType = EventType.Appointment;
                    newEvent.Save();
                }
            }
            else
            {
                // BeginUpdate and EndUpdate group the writes into one update.
                _appointment.BeginUpdate();
                WriteValues(_appointment);
                _appointment.EndUpdate();
            }
        }

        /// <summary>
        /// Copies the dialog's values to the appointment, the repeat rule only to a series.
        /// </summary>
        private void WriteValues(Appointment appointment)
        {
            appointment.Description = subjectText.Text.Trim();
            appointment.CustomFields["Note"] = noteText.Text;
            appointment.AllDay = allDayCheck.Checked;
            appointment.Start = StartValue;
            appointment.End = EndValue;
            if (appointment.Type == AppointmentType.Pattern)
            {
                RecurrenceInfo info = appointment.RecurrenceInfo;
                info.Start = StartValue;
                info.AllDay = allDayCheck.Checked;
                info.Type = (RecurrenceType)frequencyCombo.SelectedItem;
                info.Periodicity = (int)everyUpDown.Value;
                // One bit for the start's weekday, 1 shifted by the DayOfWeek number; e.g.
                // Wednesday (3) gives 8.
                info.WeekDays = (WeekDays)(1 << (int)StartValue.DayOfWeek);
                // The day of the month comes from the start date too.
                info.DayNumber = StartValue.Day;
                if (endAfterCheck.Checked)
                {
                    info.Range = RecurrenceRange.OccurrenceCount;
                    info.OccurrenceCount = (int)occurrencesUpDown.Value;
                }
                else
                {
                    // With no end date the occurrence count is left unchanged.
                    info.Range = RecurrenceRange.NoEndDate;
                }
            }
        }
    }
}
