/*
 * Exercises the patient record panes of the main window with one episode already open, using the
 * _mainForm, _episodeID and _db members inherited from OpenEpisodeTests. Each test goes to a pane
 * with RunNavigationItem, edits through the pane's own controls, then calls CanChange, which
 * writes the pane's edits, and reads the episode back from the database. The rich-text tests share
 * PressOnSavedGeneralNotes, which stores notes first, reopens the pane, selects text and presses a
 * toolbar button. Message boxes are answered through MainWindow.AnsweringMessageBoxes, and where
 * its result is asserted it is the number of boxes raised.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using FENRERA.Configuration;
using FENRERA.Windows.Controls;
using PeldaRix.BLL;
using PeldaRix.Dialogs;
using PeldaRix.Panes;
using Xunit;

namespace PeldaRix.Tests.Patients
{
    /// <summary>
    /// The patient's details, general notes, attachments and insurances in the main window,
    /// with one patient's episode open.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class PatientRecordPaneTests : OpenEpisodeTests
    {
        /// <summary>
        /// Focus comes first and then the value, in the same order a user's typing would give.
        /// </summary>
        private static void Type(BaseEdit edit, object value)
        {
            edit.Focus();
            edit.EditValue = value;
        }

        [Fact]
        public void DetailsAreSavedAndReadBack()
        {
            Assert.True(_mainForm.RunNavigationItem("Patient Details"));
            PatientDetailsPane pane = Assert.IsType<PatientDetailsPane>(_mainForm.PanePanel.Controls[0]);

            Type(MainWindow.Field<TextEdit>(pane, "address1Text"), "12 Elm Street");
            Type(MainWindow.Field<TextEdit>(pane, "cityText"), "Springfield");
            Type(MainWindow.Field<TextEdit>(pane, "homePhoneText"), "555-0101");
            Type(MainWindow.Field<TextEdit>(pane, "emailAddressText"), "ann@example.com");
            Type(MainWindow.Field<DateEdit>(pane, "birthDayDate"), new DateTime(1980, 5, 17));
            Type(MainWindow.Field<ComboBoxEdit>(pane, "genderCombo"), "Female");
            // CanChange returning true means the edits were accepted and written. The asserts
            // below read a freshly loaded Episode, not the pane's copy.
            Assert.True(pane.CanChange());

            Episode episode = Episode.GetByID(_episodeID);
            Assert.Equal("12 Elm Street", episode.Address1);
            Assert.Equal("Springfield", episode.City);
            Assert.Equal("555-0101", episode.HomePhone);
            Assert.Equal("ann@example.com", episode.EmailAddress);
            Assert.Equal(new DateTime(1980, 5, 17), episode.BirthDay);
            Assert.Equal("Female", episode.Gender);
        }

        [Fact]
        public void DetailsLayoutEditedIsKeptInPlace()
        {
            Assert.True(_mainForm.RunNavigationItem("Patient Details"));
            PatientDetailsPane pane = Assert.IsType<PatientDetailsPane>(_mainForm.PanePanel.Controls[0]);
            // The address field's bounds are taken before the edit, to show that hiding another
            // item does not move it.
            System.Drawing.Rectangle address = MainWindow.Field<TextEdit>(pane, "address1Text").Bounds;

            pane.EditLayout(new LayoutCustomization());
            LayoutCustomization editor = (LayoutCustomization)pane.LayoutControl.CustomizationForm;
            ListBox shown = MainWindow.Find<ListBox>(editor, "shownList");
            shown.SelectedIndex = shown.FindStringExact("Military Rank");
            MainWindow.Find<Button>(editor, "hideButton").PerformClick();
            MainWindow.Find<Button>(editor, "saveButton").PerformClick();
            Application.DoEvents();

            // Going to another pane and back rebuilds Patient Details from the saved layout.
            Assert.True(_mainForm.RunNavigationItem("General Notes"));
            Assert.True(_mainForm.RunNavigationItem("Patient Details"));
            PatientDetailsPane again = Assert.IsType<PatientDetailsPane>(_mainForm.PanePanel.Controls[0]);
            Assert.True(again.LayoutControl.Items.FindByName("militaryRankItem").IsHidden);
            Assert.Equal(address, MainWindow.Field<TextEdit>(again, "address1Text").Bounds);
        }

        /// <summary>
        /// Reset takes a field chosen in Edit Layout and put on the screen off the pane at once,
        /// and offers it again.
        /// </summary>
        [Fact]
        public void DetailsLayoutResetTakesTheChosenFieldOffAndOffersItAgain()
        {
            // No CategoryClass is set on this category, unlike the signature test. The cache reset
            // and episode refresh let the pane list the new field.
            FieldCategory category = FieldCategory.CreateNew();
            category.Name = "Referral";
            Field field = Field.CreateNew();
            field.Name = "Referred By";
            field.FieldType = FieldType.Text;
            field.DisplayOrder = 1;
            category.Fields.Add(field);
            category.Save();
            _mainForm.ResetCustomFieldsCache();
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem("Patient Details"));
            PatientDetailsPane pane = Assert.IsType<PatientDetailsPane>(_mainForm.PanePanel.Controls[0]);
            pane.EditLayout(new LayoutCustomization());
            LayoutCustomization editor = (LayoutCustomization)pane.LayoutControl.CustomizationForm;
            // Referred By is picked from the field list, placed on the layout, shown, and the
            // layout is saved.
            ListBox fields = MainWindow.Find<ListBox>(editor, "fieldList");
            fields.SelectedIndex = fields.FindStringExact("Referred By");
            MainWindow.Find<Button>(editor, "addFieldButton").PerformClick();
            MainWindow.Find<Button>(editor, "showButton").PerformClick();
            MainWindow.Find<Button>(editor, "saveButton").PerformClick();
            Application.DoEvents();

            pane.EditLayout(new LayoutCustomization());
            editor = (LayoutCustomization)pane.LayoutControl.CustomizationForm;
            // Once placed, the field is no longer offered. FindStringExact returns -1 when no item
            // matches.
            Assert.Equal(-1, MainWindow.Find<ListBox>(editor, "fieldList").FindStringExact("Referred By"));
            // Reset asks for confirmation, which is answered Yes. The field's item is hidden on
            // the live pane straight away.
            MainWindow.AnsweringMessageBoxes(DialogResult.Yes, () => MainWindow.Find<Button>(editor, "resetButton").PerformClick());
            Application.DoEvents();
            Assert.True(pane.LayoutControl.Items.FindByName("layoutItemF" + field.FieldID).IsHidden);

            Assert.True(_mainForm.RunNavigationItem("General Notes"));
            Assert.True(_mainForm.RunNavigationItem("Patient Details"));
            PatientDetailsPane again = Assert.IsType<PatientDetailsPane>(_mainForm.PanePanel.Controls[0]);
            // After a revisit the item is gone from the layout altogether, and the field list
            // offers it again.
            Assert.Null(again.LayoutControl.Items.FindByName("layoutItemF" + field.FieldID));
            again.EditLayout(new LayoutCustomization());
            editor = (LayoutCustomization)again.LayoutControl.CustomizationForm;
            Assert.NotEqual(-1, MainWindow.Find<ListBox>(editor, "fieldList").FindStringExact("Referred By"));
            // The editor is closed so no window is left open for the next test.
            editor.Close();
        }

        [Fact]
        public void GeneralNotesAreKept()
        {
            Assert.True(_mainForm.RunNavigationItem("General Notes"));
            GeneralNotesPane pane = Assert.IsType<GeneralNotesPane>(_mainForm.PanePanel.Controls[0]);

            // Typed as a user does, into the editor's text box.
            System.Windows.Forms.RichTextBox notes = MainWindow.Field<RichTextBoxExtended>(pane, "generalNotesText").Controls.OfType<System.Windows.Forms.RichTextBox>().Single();
            notes.Focus();
            notes.SelectedText = "Prefers morning appointments.";
            Assert.True(pane.CanChange());

            // Contains is used because the stored notes wrap the typed text in rich-text markup.
            Assert.Contains("Prefers morning appointments.", Episode.GetByID(_episodeID).GeneralNotes);
        }

        /// <summary>
        /// Opens General Notes on the notes saved, selects in its text box, presses the toolbar's
        /// button and leaves the pane; returns the notes then saved.
        /// </summary>
        private string PressOnSavedGeneralNotes(string saved, Action<System.Windows.Forms.RichTextBox> select, string button)
        {
            // The notes are saved and the episode is reopened, so the pane shows the stored text
            // rather than earlier edits.
            Episode episode = Episode.GetByID(_episodeID);
            episode.GeneralNotes = saved;
            episode.Save();
            Assert.True(_mainForm.GotoEpisode(_episodeID));
            Assert.True(_mainForm.RunNavigationItem("General Notes"));
            GeneralNotesPane pane = Assert.IsType<GeneralNotesPane>(_mainForm.PanePanel.Controls[0]);
            RichTextBoxExtended editor = MainWindow.Field<RichTextBoxExtended>(pane, "generalNotesText");
            select(editor.Controls.OfType<System.Windows.Forms.RichTextBox>().Single());
            // The toolbar button is found by its text. Single throws if there is no match or more
            // than one.
            editor.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(item => item.Text == button).PerformClick();
            Assert.True(pane.CanChange());
            return Episode.GetByID(_episodeID).GeneralNotes;
        }

        [Fact]
        public void BoldAddedToSavedNotesIsKept()
        {
            // A word selected and the toolbar's B pressed, nothing typed.
            string saved = PressOnSavedGeneralNotes("Prefers morning appointments.", notes =>
            {
                notes.Focus();
                // Selects the first word, characters 0 to 6.
                notes.Select(0, "Prefers".Length);
            }, "B");

            // The bold markers must wrap exactly the selected word.
            Assert.Contains(@"\b Prefers\b0", saved);
        }

        [Fact]
        public void UnderlineAfterABoldWordIsUnderlineOnly()
        {
            // "calmer" selected with the mouse and the toolbar's U pressed.
            string saved = PressOnSavedGeneralNotes("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil Arial;}}\n\\pard\\f0\\fs20 Client \\b feels \\b0 calmer\\par\n}\n", notes =>
            {
                System.Drawing.Point from = notes.GetPositionFromCharIndex(13), to = notes.GetPositionFromCharIndex(18);
                foreach (string mouse in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                {
                    notes.Capture = true;
                    typeof(Control).GetMethod(mouse, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(notes,
                        new object[] { new MouseEventArgs(MouseButtons.Left, 1, mouse == "OnMouseDown" ? from.X + 1 : to.X + 20, from.Y + 3, 0) });
                }
                Assert.Equal("calmer", notes.SelectedText);
            }, "U");

            // Bold is closed before the underline starts, so "calmer" gets underline without bold.
            Assert.EndsWith(@"\b feels \b0 \ul calmer\par" + "\n}\n", saved);
        }

        /// <summary>
        /// A carrier picked with Add becomes the episode's insurance; an authorization added below
        /// it shows the sessions counted as authorized that it has used, and both are saved.
        /// </summary>
        [Fact]
        public void InsurancePickedWithAnAuthorizationIsKept()
        {
            // A catalog insurance row. Its default gatekeeper and phone are copied to the
            // episode's insurance when it is picked.
            _db.Execute("INSERT INTO Insurance (Name, DefaultGatekeeper, DefaultPhone) VALUES (@p0, @p1, @p2)", "Acme Health", "Dr. Bell", "555-0199");
            // Two sessions, one and two days ago, both counted as authorized and both inside the
            // authorization's span of 10 days back to 3 ahead. With 3 sessions authorized that
            // gives 2 used and 3 - 2 = 1 remaining.
            foreach (int day in new[] { 2, 1 })
            {
                _db.Execute("INSERT INTO [Session] (EpisodeID, StartDateTime, EndDateTime, CountAsAuthorized) VALUES (@p0, @p1, @p2, True)", _episodeID, DateTime.Today.AddDays(-day), DateTime.Today.AddDays(-day).AddHours(1));
            }
            // The refresh lets the open episode see rows inserted behind its back.
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem("Insurance"));
            InsurancePane pane = Assert.IsType<InsurancePane>(_mainForm.PanePanel.Controls[0]);
            // Arms an answer for the ListSelect picker that Add opens: it picks the first row, the
            // only catalog insurance.
            MainWindow.PickFirstRowWhenShown<ListSelect>();
            MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(pane, "insuranceGridContainer").addButton);

            MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(pane, "authorizationGridContainer").addButton);
            GridView authorizations = MainWindow.Field<GridView>(pane, "authorizationGridView");
            authorizations.SetRowCellValue(0, authorizations.Columns["StartDate"], DateTime.Today.AddDays(-10));
            authorizations.SetRowCellValue(0, authorizations.Columns["EndDate"], DateTime.Today.AddDays(3));
            authorizations.SetRowCellValue(0, authorizations.Columns["NumberSessionsAuthorized"], 3);
            Assert.Equal(2, authorizations.GetRowCellValue(0, "SessionsUsed"));
            Assert.Equal(1, authorizations.GetRowCellValue(0, "SessionsRemaining"));
            Assert.True(pane.CanChange());

            EpisodeInsurance insurance = Episode.GetByID(_episodeID).Insurances.Single();
            Assert.Equal("Acme Health", insurance.Name);
            Assert.Equal("Dr. Bell", insurance.Gatekeeper);
            Assert.Equal("555-0199", insurance.Phone);
            InsuranceAuthorization authorization = insurance.InsuranceAuthorizations.Single();
            Assert.Equal(DateTime.Today.AddDays(3), authorization.EndDate);
            Assert.Equal(3, authorization.NumberSessionsAuthorized);
        }

        [Fact]
        public void InsuranceNameOverItsLengthIsRefused()
        {
            // Inserted directly as the episode's one insurance. A 68-character name set in the
            // grid must be refused with exactly one message, and the stored name stays as it was.
            _db.Execute("INSERT INTO EpisodeInsurance (EpisodeID, Name, IsActive) VALUES (@p0, @p1, @p2)", _episodeID, "Acme Health", true);
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem("Insurance"));
            InsurancePane pane = Assert.IsType<InsurancePane>(_mainForm.PanePanel.Controls[0]);
            GridView insurances = MainWindow.Field<GridView>(pane, "insuranceGridView");
            insurances.SetRowCellValue(0, insurances.Columns["Name"], new string('A', 68));

            Assert.Equal(1, MainWindow.AnsweringMessageBoxes(DialogResult.OK, () => Assert.False(pane.CanChange())));
            Assert.Equal("Acme Health", Episode.GetByID(_episodeID).Insurances.Single().Name);
        }

        /// <summary>
        /// Opening the patient warns when fewer authorized sessions are left than System Settings
        /// names, once the sessions counted as authorized are taken off.
        /// </summary>
        [Fact]
        public void OpeningThePatientWarnsOfTheAuthorizedSessionsLeft()
        {
            // The warning threshold is 2. Three sessions authorized minus the two counted ones
            // leaves 1, which is under 2, so opening the patient raises exactly one message.
            new Setting("Setting").SetValue("Default", "Sessions Remaining", "2");
            int insuranceID = _db.Insert("INSERT INTO EpisodeInsurance (EpisodeID, Name, IsActive) VALUES (@p0, @p1, @p2)", _episodeID, "Acme Health", true);
            _db.Execute("INSERT INTO InsuranceAuthorization (EpisodeInsuranceID, StartDate, EndDate, NumberSessionsAuthorized) VALUES (@p0, @p1, @p2, @p3)", insuranceID, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(10), 3);
            foreach (int day in new[] { 2, 1 })
            {
                _db.Execute("INSERT INTO [Session] (EpisodeID, StartDateTime, EndDateTime, CountAsAuthorized) VALUES (@p0, @p1, @p2, True)", _episodeID, DateTime.Today.AddDays(-day), DateTime.Today.AddDays(-day).AddHours(1));
            }

            Assert.Equal(1, MainWindow.AnsweringMessageBoxes(DialogResult.OK, () => Assert.True(_mainForm.GotoEpisode(_episodeID))));
        }

        [Fact]
        public void SoapNoteViewedIsKeptAsItWas()
        {
            // CRLF line ends. The exact string is compared afterwards, so merely viewing the note
            // must not rewrite it.
            string note = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil Arial;}}\r\n\\pard\\f0\\fs20 Client \\b feels\\b0  calmer\\par\r\n}\r\n";
            // Tomorrow's session.
            int sessionID = _db.Insert("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime, SoapSubjective) VALUES (@p0, @p1, @p2, @p3, @p4)",
                1, _episodeID, DateTime.Today.AddDays(1).AddHours(9), DateTime.Today.AddDays(1).AddHours(10), note);
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem("SOAP Notes"));
            SoapPane pane = Assert.IsType<SoapPane>(_mainForm.PanePanel.Controls[0]);

            // Clicked into and left, nothing typed; the session is tomorrow's, so leaving asks nothing about locking.
            MainWindow.Field<RichTextBoxExtended>(pane, "subjectiveRichText").Controls.OfType<System.Windows.Forms.RichTextBox>().Single().Focus();
            MainWindow.AnsweringMessageBoxes(DialogResult.No, () => Assert.True(_mainForm.RunNavigationItem("General Notes")));

            Assert.Equal(note, Session.GetByID(sessionID).SoapSubjective);
        }

        [Fact]
        public void NotesToolbarOffersBoldItalicAndUnderline()
        {
            Assert.True(_mainForm.RunNavigationItem("General Notes"));
            RichTextBoxExtended editor = MainWindow.Field<RichTextBoxExtended>(_mainForm.PanePanel.Controls[0], "generalNotesText");

            // Checks both the buttons and their order.
            Assert.Equal(new[] { "B", "I", "U" }, editor.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Select(item => item.Text));
        }

        [Fact]
        public void FileAttachedIsReadBackAndDeleted()
        {
            // A unique temporary file. Its name without the extension becomes the attachment's
            // description.
            string file = Path.Combine(Path.GetTempPath(), "Intake Form " + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "Signed intake form");
            try
            {
                Assert.True(_mainForm.RunNavigationItem("Attachments"));
                AttachmentsPane pane = Assert.IsType<AttachmentsPane>(_mainForm.PanePanel.Controls[0]);
                // AddFile is given the path directly, with no file dialog.
                pane.AddFile(file);
                Assert.True(pane.CanChange());

                EpisodeFile attached = Episode.GetByID(_episodeID).Files.Single();
                Assert.Equal(Path.GetFileNameWithoutExtension(file), attached.Description);
                Assert.Equal(Path.GetFileName(file), attached.FileName);
                // The extension is stored without its dot.
                Assert.Equal("txt", attached.FileExtension);
                Assert.Equal(File.ReadAllBytes(file), attached.RetrieveBytes());

                // Delete on the files grid, then CanChange writes the removal.
                MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(pane, "filesGridContainer").deleteButton);
                Assert.True(pane.CanChange());
                Assert.Empty(Episode.GetByID(_episodeID).Files);
            }
            finally
            {
                // The temporary file is deleted even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
