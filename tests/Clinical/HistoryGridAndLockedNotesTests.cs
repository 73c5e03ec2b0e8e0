/*
 * Drives the history pane and the session panes through the main window as a user would. Each test
 * seeds rows with _db, opens a pane through ShowPane or RunNavigationItem, and reaches its grids,
 * binding sources and text boxes by field name through MainWindow.Field. It then checks what the
 * pane shows, or calls CanChange and reads back what was saved. OpenHistory is the shared entry
 * point for the history pane. Tests that change HIPAA settings or CurrentProvider set them before
 * the episode is refreshed and the pane opened.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using FENRERA.Configuration;
using PeldaRix.BLL;
using PeldaRix.Common.Controls;
using PeldaRix.Dialogs;
using PeldaRix.Panes;
using Xunit;

namespace PeldaRix.Tests.Clinical
{
    /// <summary>
    /// The history's grids and the session notes' lock, in the main window on a new database with
    /// one patient's episode open.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class HistoryGridAndLockedNotesTests : OpenEpisodeTests
    {
        /// <summary>
        /// Builds a new pane on every call, so a second call shows what was stored rather than the
        /// same in-memory lists. The assert fails the test if the main window will not show the
        /// pane, and DoEvents runs pending messages so the grids bind before the caller reads them.
        /// </summary>
        private BiopsychosocialHistoryPane2 OpenHistory()
        {
            BiopsychosocialHistoryPane2 pane = new BiopsychosocialHistoryPane2();
            Assert.True(_mainForm.ShowPane(pane));
            Application.DoEvents();
            return pane;
        }

        [Fact]
        public void FamilyMembersAndHospitalizationsAddedShowAgainAndOneOfEachIsDeleted()
        {
            BiopsychosocialHistoryPane2 pane = OpenHistory();
            // The binding sources are taken by field name, so rows can be read and filled in
            // directly while the grid buttons do the adding and deleting.
            BindingSource members = MainWindow.Field<BindingSource>(pane, "familyMembersInHouseholdBindingSource");
            BindingSource hospitalizations = MainWindow.Field<BindingSource>(pane, "hospitalizationsBindingSource");
            foreach (string name in new[] { "Joe Lee", "Amy Lee" })
            {
                // The test relies on Add appending its row, so the item at Count - 1 is the row
                // just made and gets the name.
                MainWindow.Click(MainWindow.Field<GridContainer>(pane, "familyInHouseholdGridContainer").addButton);
                ((BiopsychosocialFamilyMember)members[members.Count - 1]).Name = name;
            }
            foreach (string reason in new[] { "Fall", "Flu" })
            {
                MainWindow.Click(MainWindow.Field<GridContainer>(pane, "gridContainer2").addButton);
                ((BiopsychosocialHospitalization)hospitalizations[hospitalizations.Count - 1]).Reason = reason;
            }
            // The lab tests grid is never touched and must stay empty. CanChange is then asked to
            // let the pane go, and the rows are expected to be stored by that point.
            Assert.Empty(MainWindow.Field<BindingSource>(pane, "labTestsBindingSource").List);
            Assert.True(pane.CanChange());

            // A fresh pane must list both kinds of row in the order they were added.
            pane = OpenHistory();
            members = MainWindow.Field<BindingSource>(pane, "familyMembersInHouseholdBindingSource");
            hospitalizations = MainWindow.Field<BindingSource>(pane, "hospitalizationsBindingSource");
            Assert.Equal(new[] { "Joe Lee", "Amy Lee" }, members.List.Cast<BiopsychosocialFamilyMember>().Select(m => m.Name));
            Assert.Equal(new[] { "Fall", "Flu" }, hospitalizations.List.Cast<BiopsychosocialHospitalization>().Select(h => h.Reason));
            // Position 0 is Joe Lee and position 1 is Flu, so the two deletes should leave Amy Lee
            // and Fall.
            members.Position = 0;
            MainWindow.Click(MainWindow.Field<GridContainer>(pane, "familyInHouseholdGridContainer").deleteButton);
            hospitalizations.Position = 1;
            MainWindow.Click(MainWindow.Field<GridContainer>(pane, "gridContainer2").deleteButton);
            Assert.True(pane.CanChange());

            // Read straight from the database for the episode, so this checks what was stored and
            // not what the pane holds.
            BiopsychosocialHistory saved = BiopsychosocialHistory.GetByEpisodeID(_episodeID);
            Assert.Equal("Amy Lee", saved.FamilyMembers.Single().Name);
            Assert.Equal("Fall", saved.Hospitalizations.Single().Reason);
        }

        [Fact]
        public void DeletedHouseholdMemberStaysGoneWhenAChildIsAdded()
        {
            BiopsychosocialHistoryPane2 pane = OpenHistory();
            GridContainer household = MainWindow.Field<GridContainer>(pane, "familyInHouseholdGridContainer");
            // Add and then Delete leave the household grid empty. The Add on the out-of-household
            // grid must not bring the deleted row back into the household list.
            MainWindow.Click(household.addButton);
            MainWindow.Click(household.deleteButton);
            MainWindow.Click(MainWindow.Field<GridContainer>(pane, "familyOutOfHouseholdGridContainer").addButton);

            Assert.Empty(MainWindow.Field<BindingSource>(pane, "familyMembersInHouseholdBindingSource").List);
        }

        /// <summary>
        /// A relationship is chosen in each family grid's drop-down, as the user picks it, and
        /// Add pressed again.
        /// </summary>
        [Fact]
        public void RelationshipsChosenInTheFamilyGridsAreKept()
        {
            BiopsychosocialHistoryPane2 pane = OpenHistory();
            foreach (string grid in new[] { "familyInHousehold", "familyOutOfHousehold" })
            {
                GridContainer container = MainWindow.Field<GridContainer>(pane, grid + "GridContainer");
                MainWindow.Click(container.addButton);
                GridView view = MainWindow.Field<GridView>(pane, grid + "GridView");
                // Focusing the Relationship column makes BeginEdit open that column's drop-down
                // cell. The cells are the DataGridView hosted inside the grid control, found as
                // its single child of that type.
                view.FocusedColumn = view.Columns["Relationship"];
                DataGridView cells = MainWindow.Field<DevExpress.XtraGrid.GridControl>(pane, grid + "GridControl").Controls.OfType<DataGridView>().Single();
                // BeginEdit returns false when the cell cannot enter edit mode, so the assert also
                // proves the column is editable. Index 2 of its combo box is picked next.
                Assert.True(cells.BeginEdit(false));
                ((ComboBox)cells.EditingControl).SelectedIndex = 2;
                // The second Add ends the edit and adds an empty row, so each grid leaves one
                // chosen relationship followed by one null.
                MainWindow.Click(container.addButton);
            }
            Assert.True(pane.CanChange());

            // The same index 2 gives Son in the household list and Adopted Son in the
            // out-of-household list, which shows the two grids offer different lists.
            Assert.Equal(new[] { "Son", null, "Adopted Son", null },
                BiopsychosocialHistory.GetByEpisodeID(_episodeID).FamilyMembers.Select(m => m.Relationship));
            pane = OpenHistory();
            DataGridView shown = MainWindow.Field<DevExpress.XtraGrid.GridControl>(pane, "familyInHouseholdGridControl").Controls.OfType<DataGridView>().Single();
            // The column's VisibleIndex maps the grid column to the hosted cell's index. Row 0 of
            // the reopened grid must format as Son.
            Assert.Equal("Son", shown.Rows[0].Cells[MainWindow.Field<GridView>(pane, "familyInHouseholdGridView").Columns["Relationship"].VisibleIndex].FormattedValue);
        }

        [Fact]
        public void LockedSessionsNotesAreReadOnlyOnSessionDetails()
        {
            // The session is stored with a LockDate of today. RefreshCurrentEpisode reloads the
            // open episode so navigation sees the inserted row.
            _db.Insert("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime, AppointmentNote, LockDate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                1, _episodeID, DateTime.Today.AddHours(9), DateTime.Today.AddHours(10), "Kept as written.", DateTime.Today);
            _mainForm.RefreshCurrentEpisode();

            Assert.True(_mainForm.RunNavigationItem("Session Details"));
            SessionDetailsPane pane = Assert.IsType<SessionDetailsPane>(_mainForm.PanePanel.Controls[0]);
            Assert.True(MainWindow.Field<TextBox>(pane, "appointmentNoteText").ReadOnly);
            Assert.True(MainWindow.Field<TextBox>(pane, "psychotherapyNotesText").ReadOnly);
        }

        [Fact]
        public void AmendmentsOfASessionWithFewerAreShownFromTheFirst()
        {
            // The note-locking setting is stored before any session exists.
            new Setting("Setting").SetValue("HIPAA", "Note Locking Option", 1);
            // Day runs 2 and then 1, so the older session gets 3 - 2 = 1 amendment and yesterday's
            // gets 3 - 1 = 2.
            for (int day = 2; day >= 1; day--)
            {
                int sessionID = _db.Insert("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime, LockDate) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    1, _episodeID, DateTime.Today.AddDays(-day).AddHours(9), DateTime.Today.AddDays(-day).AddHours(10), DateTime.Today);
                for (int amendment = 0; amendment < 3 - day; amendment++)
                {
                    _db.Insert("INSERT INTO SessionAmendment (SessionID, DateEntered, Amendment) VALUES (@p0, @p1, @p2)", sessionID, DateTime.Today, "Corrected.");
                }
            }
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem("Amendments"));
            SessionAmendmentPane pane = Assert.IsType<SessionAmendmentPane>(_mainForm.PanePanel.Controls[0]);
            BindingSource amendments = MainWindow.Field<BindingSource>(pane, "amendmentsBindingSource");
            // Position 1 exists only while the current session has two amendments. Choosing the
            // session at position 0, the one with a single amendment, must bring the amendment
            // position back to 0.
            amendments.Position = 1;

            MainWindow.Field<BindingSource>(pane, "sessionsBindingSource").Position = 0;
            // Lets the change of session reach the amendments binding before it is read.
            Application.DoEvents();
            Assert.Equal(0, amendments.Position);
        }

        /// <summary>
        /// An amendment typed after a click into the entry box, below its empty first line, gets a
        /// row that holds each of its lines.
        /// </summary>
        [Fact]
        public void AmendmentTypedBelowTheEmptyFirstLineIsShownWhole()
        {
            new Setting("Setting").SetValue("HIPAA", "Note Locking Option", 1);
            int sessionID = _db.Insert("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime, LockDate) VALUES (@p0, @p1, @p2, @p3, @p4)",
                1, _episodeID, DateTime.Today.AddHours(9), DateTime.Today.AddHours(10), DateTime.Today);
            using (AmendmentEntry entry = new AmendmentEntry())
            {
                // Putting the caret at TextLength places the typed text after whatever the box
                // starts with, below its empty first line.
                RichTextBox box = entry.AmendmentControl.Controls.OfType<RichTextBox>().Single();
                box.Select(box.TextLength, 0);
                box.SelectedText = "Corrected the date.";
                // The entry's RTF is stored directly as the amendment, so only the grid's display
                // of it is under test.
                _db.Insert("INSERT INTO SessionAmendment (SessionID, DateEntered, Amendment) VALUES (@p0, @p1, @p2)", sessionID, DateTime.Today, entry.AmendmentRtf);
            }
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem("Amendments"));
            SessionAmendmentPane pane = Assert.IsType<SessionAmendmentPane>(_mainForm.PanePanel.Controls[0]);
            Application.DoEvents();

            DataGridView cells = MainWindow.Field<DevExpress.XtraGrid.GridControl>(pane, "amendmentGrid").Controls.OfType<DataGridView>().Single();
            string text = (string)cells.Rows[0].Cells[MainWindow.Field<GridView>(pane, "amendmentGridView").Columns["AmendmentText"].VisibleIndex].FormattedValue;
            Assert.Contains("Corrected the date.", text);
            // The row must be at least as tall as the shown text measured in the grid's font, so
            // none of its lines is cut off.
            Assert.True(cells.Rows[0].Height >= TextRenderer.MeasureText(text, cells.Font).Height);
        }

        [Fact]
        public void AnotherProvidersSessionNotesAreHiddenUnderTheAccessLimit()
        {
            // The access limit is switched on before the second provider takes over.
            new Setting("Setting").SetValue("HIPAA", "Limit Progress Note Access", true);
            // A second provider is added at the Advanced level, so the current user is no longer
            // provider 1, who owns the session.
            int providerID = _db.Insert("INSERT INTO Provider (FirstName, LastName, UserID, SecurityLevelID, IsActive) VALUES (@p0, @p1, @p2, @p3, @p4)",
                "Bo", "Kim", "bkim", PeldaRix.BLL.Security.SecurityLevel.Advanced.Code, true);
            _db.Insert("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime, PsychotherapyNotes) VALUES (@p0, @p1, @p2, @p3, @p4)",
                1, _episodeID, DateTime.Today.AddHours(9), DateTime.Today.AddHours(10), "Private.");
            // CurrentProvider is shared static state, which is why the class runs in the
            // CurrentDataProvider collection. xUnit does not run tests in the same collection in
            // parallel.
            PeldaRix.BLL.Common.CurrentProvider = Provider.GetByID(providerID);
            _mainForm.RefreshCurrentEpisode();

            Assert.True(_mainForm.RunNavigationItem("Session Details"));
            SessionDetailsPane pane = Assert.IsType<SessionDetailsPane>(_mainForm.PanePanel.Controls[0]);
            // The session itself still lists; only its psychotherapy notes box is hidden.
            Assert.Equal(1, MainWindow.Field<BindingSource>(pane, "sessionsBindingSource").Count);
            Assert.False(MainWindow.Field<TextBox>(pane, "psychotherapyNotesText").Visible);

            // The session's own provider still reads them.
            Assert.True(_mainForm.RunNavigationItem("Patient Details"));
            // The pane is left first and the provider switched back before returning, so Session
            // Details is built again under provider 1. PaneField reads from whichever pane is
            // current.
            PeldaRix.BLL.Common.CurrentProvider = Provider.GetByID(1);
            Assert.True(_mainForm.RunNavigationItem("Session Details"));
            Assert.True(MainWindow.PaneField<TextBox>(_mainForm, "psychotherapyNotesText").Visible);
        }
    }
}
