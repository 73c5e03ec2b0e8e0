/*
 * Drives the main window against a fresh database to check patient jobs: the trial limit on
 * episodes, a pane's edited layout coming back, a signature custom field being kept, a cancelled
 * pathway rename, and the automatic backup on close. TwoFieldPane and CustomFieldPane are small
 * panes the tests show. WindowThreadContext queues posted callbacks so the backup test can run
 * them from its own loop. MainFormTests sets the current provider and local settings and adds one
 * episode; each test opens the window only when it needs it. Dispose closes any window still open
 * and restores the backup and database-location settings before dropping the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using FENRERA.Configuration;
using PeldaRix.BLL;
using PeldaRix.Controls;
using PeldaRix.Dialogs;
using PeldaRix.Panes;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.Patients
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// A pane with two fields whose layout can be edited.
    /// </summary>
    public class TwoFieldPane : BaseLayoutPane
    {
        /// <summary>
        /// The item names set here are the ones LayoutSavedIsRestoredOnTheNextVisit looks up with
        /// FindByName. The captions "First" and "Second" are what the layout editor lists. Setting
        /// AllowLayoutCustomizing to true is what lets EditLayout be used on this pane.
        /// </summary>
        public TwoFieldPane()
        {
            LayoutControl layoutControl = new LayoutControl();
            layoutControl.Dock = DockStyle.Fill;
            Controls.Add(layoutControl);
            layoutControl.AddItem("First", new TextBox()).Name = "layoutItemFirst";
            layoutControl.AddItem("Second", new TextBox()).Name = "layoutItemSecond";
            LayoutControl = layoutControl;
            AllowLayoutCustomizing = true;
            Name = "TwoFieldPane";
        }
    }

    /// <summary>
    /// An episode pane that shows the episode's custom fields.
    /// </summary>
    public class CustomFieldPane : BaseEpisodePane
    {
        /// <summary>
        /// The pane adds no items of its own. Overriding AutoLoadCustom to return true is what
        /// fills its LayoutControl with the episode's custom field controls, which
        /// SignatureCustomFieldValueIsKept then finds by name.
        /// </summary>
        public CustomFieldPane()
        {
            LayoutControl layoutControl = new LayoutControl();
            layoutControl.Dock = DockStyle.Fill;
            Controls.Add(layoutControl);
            LayoutControl = layoutControl;
            Name = "CustomFieldPane";
        }

        protected override bool AutoLoadCustom
        {
            get { return true; }
        }
    }

    /// <summary>
    /// Runs what other threads post back to the window's thread when the test's loop asks.
    /// </summary>
    public class WindowThreadContext : System.Threading.SynchronizationContext
    {
        /// <summary>
        /// A concurrent queue, because Post may be called from threads other than the one that
        /// drains the queue.
        /// </summary>
        private readonly System.Collections.Concurrent.ConcurrentQueue<Action> _posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();

        /// <summary>
        /// Posting only queues the callback and its state. Nothing runs until RunPosted is called,
        /// and it then runs on whichever thread called RunPosted.
        /// </summary>
        public override void Post(System.Threading.SendOrPostCallback callback, object state)
        {
            _posted.Enqueue(() => callback(state));
        }

        public void RunPosted()
        {
            Action action;
            // Runs until the queue is empty, including callbacks queued by the callbacks it runs.
            while (_posted.TryDequeue(out action))
            {
                action();
            }
        }
    }

    /// <summary>
    /// The main window's patient jobs on a new trial database with one patient open.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class MainFormTests : IDisposable
    {
        private readonly NewDatabase _db = new NewDatabase();
        private readonly int _episodeID;
        /// <summary>
        /// Read at construction so Dispose can restore it after ClosingWritesTheAutomaticBackup
        /// overwrites it.
        /// </summary>
        private readonly string _dataFileSetting = ConfigurationManager.LocalSettingsProfile.GetValue("Database", "MDBLocation", "");
        /// <summary>
        /// Stays null until OpenMainForm is called, and Dispose checks for that.
        /// </summary>
        private MainForm _form;

        public MainFormTests()
        {
            Common.CurrentProvider = Provider.GetByID(1);
            MainWindow.Initialize();
            Profile local = ConfigurationManager.LocalSettingsProfile;
            // PromptOnClose is turned off so closing the window does not stop on a question. The
            // other two entries are emptied so nothing left from an earlier run is restored.
            local.SetValue("General", "PromptOnClose", false);
            local.SetValue("Application", "LastEpisodesSelected", "");
            local.SetValue("Backup", "LastBackup", "");
            // Backup starts off. Only ClosingWritesTheAutomaticBackup turns it on, and Dispose
            // turns it off again even when that test fails.
            DatabaseBackup.BackupEnabled = false;
            _episodeID = AddEpisode("Ann", "Lee");
        }

        public void Dispose()
        {
            // The form may already be disposed, because the backup test closes it.
            if (_form != null && !_form.IsDisposed)
            {
                // A pane left invalid by a failed test refuses the close with a message.
                MainWindow.AnsweringMessageBoxes(DialogResult.OK, _form.Close);
                _form.Dispose();
            }
            DatabaseBackup.BackupEnabled = false;
            DatabaseBackup.BackupFolder = "";
            ConfigurationManager.LocalSettingsProfile.SetValue("Database", "MDBLocation", _dataFileSetting);
            Common.CurrentProvider = null;
            _db.Dispose();
        }

        private void OpenMainForm()
        {
            _form = MainWindow.Open();
        }

        private int AddEpisode(string firstName, string lastName)
        {
            // The patient is active and not a template. RenamePathwayCancelledKeepsTheName inserts
            // a template patient instead.
            int patientID = _db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (@p0, @p1)", true, false);
            return _db.Insert("INSERT INTO Episode (PatientID, ProviderID, FirstName, LastName, TreatmentStartDate, Deleted) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                patientID, 1, firstName, lastName, DateTime.Today, false);
        }

        [Fact]
        public void TrialEditionRefusesAPatientPastFiveEpisodes()
        {
            // The loop adds episodes 2 to 5 (i from 1 to 4). With the constructor's episode that
            // makes five, so adding a patient would make a sixth.
            for (int i = 1; i < 5; i++)
            {
                AddEpisode("First" + i, "Last" + i);
            }
            OpenMainForm();

            // Whatever window the refusal opens is noted and closed.
            List<string> opened = new List<string>();
            // A Windows Forms timer ticks on the window's thread while the modal window opened by
            // the refusal is pumping messages. Every 200 ms it records and closes every form other
            // than the main one.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += (sender, e) =>
            {
                // The open forms are copied into a new list first, because closing a form changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (open != _form)
                    {
                        opened.Add(open.GetType().Name);
                        open.Close();
                    }
                }
            };
            closer.Start();
            bool added = _form.RunNavigationItem("Add Patient");
            // Stopped at once, so later windows are left alone.
            closer.Stop();

            Assert.False(added);
            // The refusal must have shown some window, and that window must not be the new-patient
            // form. The episode count stays at five.
            Assert.DoesNotContain("NewPatient", opened);
            Assert.NotEmpty(opened);
            Assert.Equal(5, Episode.GetEpisodeCount());
        }

        [Fact]
        public void LayoutSavedIsRestoredOnTheNextVisit()
        {
            OpenMainForm();
            TwoFieldPane pane = new TwoFieldPane();
            Assert.True(_form.ShowPane(pane));
            // DoEvents lets the pane finish showing before its layout is edited.
            Application.DoEvents();

            pane.EditLayout(new LayoutCustomization());
            // EditLayout attaches the given editor, and the test reaches it again through
            // CustomizationForm.
            LayoutCustomization editor = (LayoutCustomization)pane.LayoutControl.CustomizationForm;
            ListBox shown = MainWindow.Find<ListBox>(editor, "shownList");
            // The item is chosen by its caption in the shown list, then hidden, and the layout is
            // saved.
            shown.SelectedIndex = shown.FindStringExact("Second");
            MainWindow.Find<Button>(editor, "hideButton").PerformClick();
            MainWindow.Find<Button>(editor, "saveButton").PerformClick();
            Application.DoEvents();

            // A new instance proves the hidden item comes from the saved layout and not from the
            // pane that was edited.
            TwoFieldPane again = new TwoFieldPane();
            Assert.True(_form.ShowPane(again));
            Application.DoEvents();
            Assert.True(again.LayoutControl.Items.FindByName("layoutItemSecond").IsHidden);
            Assert.False(again.LayoutControl.Items.FindByName("layoutItemFirst").IsHidden);
        }

        [Fact]
        public void SignatureCustomFieldValueIsKept()
        {
            // An episode category with one signature field. It is saved before the window opens so
            // the pane builds a control for it.
            FieldCategory category = FieldCategory.CreateNew();
            category.Name = "Consent";
            category.CategoryClass = CategoryClass.Episode;
            Field field = Field.CreateNew();
            field.Name = "Client Signature";
            field.FieldType = FieldType.Signature;
            field.DisplayOrder = 1;
            category.Fields.Add(field);
            category.Save();

            OpenMainForm();
            CustomFieldPane pane = new CustomFieldPane();
            Assert.True(_form.ShowPane(pane));
            Application.DoEvents();
            // The control is named "CustomFieldControlF" followed by the field's ID. The search
            // includes child controls and the first match is taken.
            Signature signature = (Signature)pane.LayoutControl.Controls.Find("CustomFieldControlF" + field.FieldID, true)[0];
            // Signed as a user does, with a stroke of the mouse across the pad.
            Mouse(signature, "OnMouseDown", 5, 5);
            Mouse(signature, "OnMouseMove", 60, 30);
            Mouse(signature, "OnMouseUp", 60, 30);
            byte[] signed = (byte[])signature.EditValue;
            Assert.NotNull(signed);
            // CanChange writes the pane's values. The stored bytes must then equal the ones the
            // pad produced.
            Assert.True(pane.CanChange());

            Assert.Equal(signed, (byte[])FieldValue.GetByObject(_episodeID, CategoryClass.Episode).FindByName("Client Signature").EditValue);
        }

        [Fact]
        public void RenamePathwayCancelledKeepsTheName()
        {
            // A template patient's episode, named only by LastName, serves as the pathway here.
            int patientID = _db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (@p0, @p1)", true, true);
            int pathwayID = _db.Insert("INSERT INTO Episode (PatientID, ProviderID, LastName, TreatmentStartDate, Deleted) VALUES (@p0, @p1, @p2, @p3, @p4)",
                patientID, 1, "Anxiety Pathway", DateTime.Today, false);
            OpenMainForm();
            Assert.True(_form.GotoEpisode(pathwayID));

            // The name asked for is cancelled.
            Timer answer = new Timer { Interval = 200 };
            // Each tick cancels the first visible InputBox, so the rename's prompt gets Cancel
            // instead of a name.
            answer.Tick += (sender, e) =>
            {
                InputBox input = Application.OpenForms.OfType<InputBox>().FirstOrDefault(form => form.Visible);
                if (input != null)
                {
                    input.DialogResult = DialogResult.Cancel;
                }
            };
            answer.Start();
            try
            {
                _form.RunNavigationItem("Rename Pathway");
            }
            finally
            {
                // Stopped in the finally block so the timer never outlives the test, even when the
                // command throws.
                answer.Stop();
            }

            Assert.Equal("Anxiety Pathway", _form.CurrentEpisode.LastName);
        }

        private static void Mouse(Control control, string handler, int x, int y)
        {
            // The handlers are protected, so they are found by name with Instance and NonPublic
            // flags. Invoke dispatches virtually, so the signature pad's own overrides run.
            typeof(Control).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void ClosingWritesTheAutomaticBackup()
        {
            // Backups go to the database file's own folder, and the same path is stored as
            // MDBLocation. Dispose puts that setting back.
            string folder = Path.GetDirectoryName(Common.CurrentDataProvider.GetDatabaseText());
            ConfigurationManager.LocalSettingsProfile.SetValue("Database", "MDBLocation", Common.CurrentDataProvider.GetDatabaseText());
            DatabaseBackup.BackupEnabled = true;
            DatabaseBackup.BackupFolder = folder;
            // The backup's end comes back to the window's thread, as in the running program.
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            WindowThreadContext windowThread = new WindowThreadContext();
            System.Threading.SynchronizationContext.SetSynchronizationContext(windowThread);
            OpenMainForm();

            // Close does not finish at once. The form stays until the backup's completion, posted
            // back, has run.
            _form.Close();
            Stopwatch waited = Stopwatch.StartNew();
            // Each pass runs the posted callbacks, pumps messages and sleeps 20 ms. The loop stops
            // once the form is disposed or hidden, or after 30 seconds.
            while (!_form.IsDisposed && _form.Visible && waited.Elapsed < TimeSpan.FromSeconds(30))
            {
                windowThread.RunPosted();
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }

            // Restored before the assertions, so a failing assert does not leave the queueing
            // context installed.
            System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            Assert.False(_form.Visible);
            // Exactly one file matching the backup name pattern must exist in the folder.
            Assert.Single(Directory.GetFiles(folder, "*PeldaRix_Backup_*.mdb"));
        }
    }
}
