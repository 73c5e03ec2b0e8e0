/*
 * Loads system-wide options into editor controls when the pane is built and writes them back each
 * time CanChange is called. Most values come from a Setting store keyed by section and name.
 * Password policy is read from the shared PasswordValidator, backup options from DatabaseBackup,
 * and the sessions-authorized default from Common. The database type and edition mode decide which
 * groups are shown, loaded and saved. Saving can stop at backup-folder validation and return
 * false, after which MainForm is told to reconfigure its timeout and amendment item.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using FENRERA.Configuration;
using PeldaRix.BLL;
using PeldaRix.Licensing;
using PeldaRix.Objects;
using Application = System.Windows.Forms.Application;

namespace PeldaRix.Panes
{
    using Common = PeldaRix.BLL.Common;

    public partial class SystemSettingsPane : BaseLayoutPane
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when disposing is
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutControlGroup1;
        private CheckEdit disclosurePromptCheck;
        private CheckEdit timeoutEnabledCheck;
        private LayoutControlItem layoutControlItem3;
        private CheckEdit limitProgressNoteAccessCheck;
        private LayoutControlItem limitAccessControlItem;
        private RadioGroup noteLockingRadioGroup;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlGroup lockingControlGroup;
        private CheckEdit generalNotesCheck;
        private LayoutControlItem layoutControlItem6;
        private CheckEdit databaseTabCheck;
        private CheckEdit customFieldsCheck;
        private CheckEdit attachmentsCheck;
        private Label label1;
        private LayoutControlGroup maintUserControlGroup;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem maintDBControlItem;
        private LayoutControlItem layoutControlItem9;
        private EmptySpaceItem emptySpaceItem2;
        private TimeEdit activeEndTime;
        private TimeEdit activeStartTime;
        private SpinEdit timeoutMinutesSpin;
        private LayoutControlGroup schedulerControlGroup;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem3;
        private SpinEdit daysRemainingSpin;
        private SpinEdit sessionsRemainingSpin;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem13;
        private CheckEdit daysWarnCheck;
        private CheckEdit sessionsWarnCheck;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem4;
        private TextEdit directoryTextEdit;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlGroup exportControlGroup;
        private FENRERA.Windows.Controls.RichTextBoxExtended modalityNoteRichText;
        private LayoutControlItem modalityNoteControlItem;
        private Button reportLogoButton;
        private LayoutControlItem logoButonControlItem;
        private TextEdit backupFolderTextEdit;
        private SpinEdit frequencySpinEdit;
        private CheckEdit backupCheckEdit;
        private LayoutControlGroup autoBackupLayoutControlGroup;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private Button browseButton;
        private LayoutControlItem layoutControlItem19;
        private EmptySpaceItem emptySpaceItem5;
        private CheckEdit hideSupervisorSignatureCheck;
        private LayoutControlItem layoutControlItem20;
        private SpinEdit weeksAgoSpin;
        private SpinEdit noShowCountSpin;
        private LayoutControlGroup noShowWarningGroup;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private TextEdit attachmentTextEdit;
        private LayoutControlGroup attachmentControlGroup;
        private LayoutControlItem layoutControlItem23;
        private RadioGroup dsmModeRadioGroup;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlGroup layoutControlGroup5;
        private LabelControl labelControl1;
        private Label label3;
        private SpinEdit passwordMinLengthSpin;
        private LayoutControlItem layoutControlItem25;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem27;
        private SimpleLabelItem simpleLabelItem2;
        private SpinEdit passwordMaxLengthSpin;
        private LayoutControlItem layoutControlItem29;
        private EmptySpaceItem emptySpaceItem7;
        private SpinEdit failedLoginLimitSpin;
        private LayoutControlItem layoutControlItem30;
        private EmptySpaceItem emptySpaceItem8;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem10;
        private Label label4;
        private CheckEdit enforceCharacterRequirementsCheckEdit;
        private SpinEdit inactivityLimitInDaysSpin;
        private SpinEdit passwordHistoryReuseLimitSpin;
        private SpinEdit forcePasswordChangeInDaysSpin;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private EmptySpaceItem emptySpaceItem12;
        private LayoutControlItem layoutControlItem35;
        private EmptySpaceItem emptySpaceItem13;
        private EmptySpaceItem emptySpaceItem14;
        private EmptySpaceItem emptySpaceItem16;
        private EmptySpaceItem emptySpaceItem17;
        private EmptySpaceItem emptySpaceItem15;
        private Label label5;
        private LayoutControlItem layoutControlItem36;
        private Label label6;
        private LayoutControlItem layoutControlItem37;
        private EmptySpaceItem emptySpaceItem18;
        private Label label8;
        private Label label7;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private Label label9;
        private LayoutControlItem layoutControlItem40;
        private EmptySpaceItem emptySpaceItem11;
        private CheckEdit enforcePasswordCannotContainUsernameCheckEdit;
        private LayoutControlItem layoutControlItem41;
        private EmptySpaceItem emptySpaceItem19;
        private CheckEdit treatmentPlanReviewReminderEnabledCheck;
        private SpinEdit treatmentPlanReviewReminderDaysSpinner;
        private LayoutControlGroup treatmentPlanReviewReminderControlGroup;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private CheckEdit defaultAsAuthorizedCheck;
        private LayoutControlItem layoutControlItem26;
        private CheckEdit checkOnAddSessionSetTeam;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem44;
        private CheckEdit checkOnAddPatientGenerateIdNumber;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem45;
        private EmptySpaceItem emptySpaceItem20;
        private CheckEdit checkForApplicationUpdatesEnabledCheck;
        private LayoutControlGroup checkForApplicationUpdatesControlGroup;
        private LayoutControlItem layoutControlItem46;

        /// <summary>
        /// Single store shared by LoadValues and SaveValues; every call names a section and a key,
        /// and reads also pass the default used when nothing is stored.
        /// </summary>
        private readonly Setting _setting = new Setting("Setting");

        public SystemSettingsPane()
        {
            // LoadValues writes into the editors, so they must be created first; calling it
            // earlier would dereference null controls.
            InitializeComponent();
            LoadValues();
        }

        private void LoadValues()
        {
            // The export group and the logo button item are made visible on every load, whatever
            // the edition or database type.
            exportControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            directoryTextEdit.EditValue = _setting.GetValue("CustomizationValue", "Export Directory", "");

            logoButonControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // The automatic backup group is shown only for the file database, which
            // DatabaseBackup backs up, and only then are the DatabaseBackup values loaded or saved.
            if (Common.DatabaseType == DatabaseType.Access)
            {
                autoBackupLayoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            if (Common.DatabaseType == DatabaseType.Access)
            {
                backupCheckEdit.Checked = DatabaseBackup.BackupEnabled;
                // The spin editor holds a decimal, and SaveValues converts it back to int with
                // Convert.ToInt32 before handing it to DatabaseBackup.
                frequencySpinEdit.Value = DatabaseBackup.BackupFrequency;
                backupFolderTextEdit.Text = DatabaseBackup.BackupFolder;
            }

            // These editors show the values the live validator holds at load time; SaveValues
            // writes each one both to the Security section of the store and back to the same
            // validator properties.
            passwordMinLengthSpin.EditValue = PasswordValidator.CurrentPasswordValidator.MinimumLength;
            passwordMaxLengthSpin.EditValue = PasswordValidator.CurrentPasswordValidator.MaximumLength;
            failedLoginLimitSpin.EditValue = PasswordValidator.CurrentPasswordValidator.FailedLoginsLimit;
            enforceCharacterRequirementsCheckEdit.EditValue = PasswordValidator.CurrentPasswordValidator.EnforcePasswordCharacterRequirements;
            forcePasswordChangeInDaysSpin.EditValue = PasswordValidator.CurrentPasswordValidator.ForcePasswordChangeLimitInDays;
            inactivityLimitInDaysSpin.EditValue = PasswordValidator.CurrentPasswordValidator.InactivityLimitInDays;
            passwordHistoryReuseLimitSpin.EditValue = PasswordValidator.CurrentPasswordValidator.PasswordHistoryReuseLimit;
            enforcePasswordCannotContainUsernameCheckEdit.EditValue = PasswordValidator.CurrentPasswordValidator.EnforcePasswordCannotContainUsername;

            // Defaults when nothing is stored: timeout off, five minutes.
            timeoutEnabledCheck.EditValue = _setting.GetValue("HIPAA", "Timeout Enabled", false);
            timeoutMinutesSpin.EditValue = _setting.GetValue("HIPAA", "Timeout Minutes", 5);

            // Reminders default to off with a 30-day interval; SaveValues writes both back to the
            // General section under the same keys.
            treatmentPlanReviewReminderEnabledCheck.EditValue = _setting.GetValue("General", "Treatment Plan Review Reminders Enabled", false);
            treatmentPlanReviewReminderDaysSpinner.EditValue = _setting.GetValue("General", "Treatment Plan Review Reminders Days", 30);

            checkForApplicationUpdatesEnabledCheck.EditValue = _setting.GetValue("General", "Check for Application Updates Enabled", false);

            disclosurePromptCheck.EditValue = _setting.GetValue("HIPAA", "Prompt Disclosure Request", true);

            // Stored as the selected index, defaulting to index 1; SaveValues writes the index
            // back, and index 0 is the one case that hides the amendment item.
            noteLockingRadioGroup.SelectedIndex = _setting.GetValue("HIPAA", "Note Locking Option", 1);
            hideSupervisorSignatureCheck.EditValue = _setting.GetValue("HIPAA", "Hide Supervisor Signature", false);

            // Sets the radio group's EditValue rather than its index, so the stored value must
            // match one of the group's item values to select anything.
            dsmModeRadioGroup.EditValue = _setting.GetValue("Default", "DSM Mode", 5);

            checkOnAddPatientGenerateIdNumber.EditValue = _setting.GetValue("Episode", "Auto Generate Id Number", false);
            checkOnAddSessionSetTeam.EditValue = _setting.GetValue("Session", "On Add Session, Set Team", false);

            // A stored integer means the sessions-remaining warning is on; an empty string means
            // it is off. For example, "10" sets the spin to 10 and ticks the check, while "" fails
            // TryParse and leads to the else branch.
            int sessionsRemaining;
            if (int.TryParse(_setting.GetValue("Default", "Sessions Remaining", ""), out sessionsRemaining))
            {
                sessionsRemainingSpin.EditValue = sessionsRemaining;
                sessionsWarnCheck.Checked = true;
            }
            else
            {
                // The editor is cleared, and the warning check is left in whatever state it was
                // created with.
                sessionsRemainingSpin.EditValue = null;
            }

            // Same scheme as sessions remaining: a parsable value turns the days warning on and
            // fills the spin; anything else clears it.
            int daysRemaining;
            if (int.TryParse(_setting.GetValue("Default", "Days Remaining", ""), out daysRemaining))
            {
                daysRemainingSpin.EditValue = daysRemaining;
                daysWarnCheck.Checked = true;
            }
            else
            {
                daysRemainingSpin.EditValue = null;
            }

            // SmallPractice edition skips loading the note-access, maintenance-user and scheduler
            // values; SaveValues skips saving them under the same condition.
            if (Common.EditionMode != EditionMode.SmallPractice)
            {
                limitProgressNoteAccessCheck.EditValue = _setting.GetValue("HIPAA", "Limit Progress Note Access", true);
                generalNotesCheck.EditValue = _setting.GetValue("HIPAA", "Maintenance Users View General Notes", true);
                attachmentsCheck.EditValue = _setting.GetValue("HIPAA", "Maintenance Users View Attachments", true);
                customFieldsCheck.EditValue = _setting.GetValue("HIPAA", "Maintenance Users View Custom Fields", true);
                databaseTabCheck.EditValue = _setting.GetValue("HIPAA", "Maintenance Users View Database Tab", false);

                // The stored text is parsed with Convert.ToDateTime, giving today's date at that
                // time, for example "9:00 AM". SaveValues writes the value back with
                // ToShortTimeString, so the text round-trips only while the culture's short time
                // format can be parsed back.
                activeStartTime.EditValue = Convert.ToDateTime(_setting.GetValue("Calendar", "ActiveStartTime", "9:00 AM"));
                activeEndTime.EditValue = Convert.ToDateTime(_setting.GetValue("Calendar", "ActiveEndTime", "5:00 PM"));
            }
            else
            {
                // HideToCustomization takes these items out of the visible layout, so the user
                // cannot edit values that are neither loaded nor saved in this edition.
                limitAccessControlItem.HideToCustomization();
                maintUserControlGroup.HideToCustomization();
                maintDBControlItem.HideToCustomization();
                schedulerControlGroup.HideToCustomization();
            }

            // Comes from Common rather than the store, and SaveValues assigns it back to Common as
            // its last step.
            defaultAsAuthorizedCheck.Checked = Common.DefaultSessionsAsAuthorized;
        }

        /// <summary>
        /// The base result is not used; the pane's answer is whether SaveValues finished. Every
        /// call writes all values again, even if nothing was edited.
        /// </summary>
        public override bool CanChange()
        {
            base.CanChange();
            return SaveValues();
        }

        private bool SaveValues()
        {
            // Each password setting is written twice: its raw EditValue to the Security section,
            // and the spin's decimal Value converted to int to the live validator. The validator
            // therefore reflects new limits at once.
            _setting.SetValue("Security", "Password Minimum Length", passwordMinLengthSpin.EditValue);
            PasswordValidator.CurrentPasswordValidator.MinimumLength = Convert.ToInt32(passwordMinLengthSpin.Value);

            _setting.SetValue("Security", "Password Maximum Length", passwordMaxLengthSpin.EditValue);
            PasswordValidator.CurrentPasswordValidator.MaximumLength = Convert.ToInt32(passwordMaxLengthSpin.Value);
            
            _setting.SetValue("Security", "Failed Login Limit", failedLoginLimitSpin.EditValue);
            PasswordValidator.CurrentPasswordValidator.FailedLoginsLimit = Convert.ToInt32(failedLoginLimitSpin.Value);

            // Check boxes are saved with Checked, a bool, rather than EditValue, for both the
            // store and the validator.
            _setting.SetValue("Security", "Enforce Password Character Requirements", enforceCharacterRequirementsCheckEdit.Checked);
            PasswordValidator.CurrentPasswordValidator.EnforcePasswordCharacterRequirements = enforceCharacterRequirementsCheckEdit.Checked;

            _setting.SetValue("Security", "Force Password Change Limit in Days", forcePasswordChangeInDaysSpin.EditValue);
            PasswordValidator.CurrentPasswordValidator.ForcePasswordChangeLimitInDays = Convert.ToInt32(forcePasswordChangeInDaysSpin.Value);

            _setting.SetValue("Security", "Inactivity Limit in Days", inactivityLimitInDaysSpin.EditValue);
            PasswordValidator.CurrentPasswordValidator.InactivityLimitInDays = Convert.ToInt32(inactivityLimitInDaysSpin.Value);

            _setting.SetValue("Security", "Password History Reuse Limit", passwordHistoryReuseLimitSpin.EditValue);
            PasswordValidator.CurrentPasswordValidator.PasswordHistoryReuseLimit = Convert.ToInt32(passwordHistoryReuseLimitSpin.Value);

            _setting.SetValue("Security", "Enforce Password cannot contain username", enforcePasswordCannotContainUsernameCheckEdit.Checked);
            PasswordValidator.CurrentPasswordValidator.EnforcePasswordCannotContainUsername = enforcePasswordCannotContainUsernameCheckEdit.Checked;

            // These keys match the ones LoadValues reads, so values saved here come back on the
            // next load.
            _setting.SetValue("HIPAA", "Timeout Enabled", timeoutEnabledCheck.EditValue);
            _setting.SetValue("HIPAA", "Timeout Minutes", timeoutMinutesSpin.EditValue);

            _setting.SetValue("General", "Treatment Plan Review Reminders Enabled", treatmentPlanReviewReminderEnabledCheck.EditValue);
            _setting.SetValue("General", "Treatment Plan Review Reminders Days", treatmentPlanReviewReminderDaysSpinner.EditValue);

            _setting.SetValue("General", "Check for Application Updates Enabled", checkForApplicationUpdatesEnabledCheck.EditValue);

            // The disclosure prompt is saved in every edition, while the note-access setting just
            // below is saved only outside SmallPractice.
            _setting.SetValue("HIPAA", "Prompt Disclosure Request", disclosurePromptCheck.EditValue);

            if (Common.EditionMode != EditionMode.SmallPractice)
            {
                _setting.SetValue("HIPAA", "Limit Progress Note Access", limitProgressNoteAccessCheck.EditValue);
            }

            // SelectedIndex is saved as an int, matching the index form LoadValues assigns.
            _setting.SetValue("HIPAA", "Note Locking Option", noteLockingRadioGroup.SelectedIndex);
            _setting.SetValue("HIPAA", "Hide Supervisor Signature", hideSupervisorSignatureCheck.EditValue);

            // Saved only when the maintenance-user group was loaded and visible; in SmallPractice
            // the stored values stay as they were.
            if (Common.EditionMode != EditionMode.SmallPractice)
            {
                _setting.SetValue("HIPAA", "Maintenance Users View General Notes", generalNotesCheck.EditValue);
                _setting.SetValue("HIPAA", "Maintenance Users View Attachments", attachmentsCheck.EditValue);
                _setting.SetValue("HIPAA", "Maintenance Users View Custom Fields", customFieldsCheck.EditValue);
                _setting.SetValue("HIPAA", "Maintenance Users View Database Tab", databaseTabCheck.EditValue);
            }

            /* General Option */
            _setting.SetValue("Episode", "Auto Generate Id Number", checkOnAddPatientGenerateIdNumber.EditValue);
            _setting.SetValue("Session", "On Add Session, Set Team", checkOnAddSessionSetTeam.EditValue);
            _setting.SetValue("Default", "DSM Mode", dsmModeRadioGroup.EditValue);

            if (Common.EditionMode != EditionMode.SmallPractice)
            {
                // ToShortTimeString writes the culture's short time form, for example "5:00 PM",
                // which LoadValues parses back with Convert.ToDateTime.
                _setting.SetValue("Calendar", "ActiveStartTime", activeStartTime.Time.ToShortTimeString());
                _setting.SetValue("Calendar", "ActiveEndTime", activeEndTime.Time.ToShortTimeString());
            }

            // An unchecked warning stores an empty string; LoadValues's TryParse then fails on it
            // and leaves the warning off and the spin empty. A checked warning stores the spin's
            // EditValue, for example 10.
            _setting.SetValue("Default", "Sessions Remaining", sessionsWarnCheck.Checked ? sessionsRemainingSpin.EditValue : "");
            _setting.SetValue("Default", "Days Remaining", daysWarnCheck.Checked ? daysRemainingSpin.EditValue : "");

            // The export directory text is stored as entered, without any check that it exists.
            _setting.SetValue("CustomizationValue", "Export Directory", directoryTextEdit.EditValue);

            // Everything above is already written to the store and validator before this block, so
            // a false return here leaves those saves in place and skips only the backup values,
            // the MainForm updates and the Common assignment.
            if (Common.DatabaseType == DatabaseType.Access)
            {
                if (backupCheckEdit.Checked)
                {
                    string error = null;
                    // Validation runs only when backup is enabled. An empty or whitespace path, or
                    // a path that is not an existing directory, gives an error message; the first
                    // test runs first, so a blank path never reaches Directory.Exists.
                    if (String.IsNullOrWhiteSpace(backupFolderTextEdit.Text))
                    {
                        error = "You must enter a backup directory";
                    }
                    else if (!System.IO.Directory.Exists(backupFolderTextEdit.Text))
                    {
                        error = "'" + backupFolderTextEdit.Text + "' is not a valid directory.";
                    }

                    if (error != null)
                    {
                        // The message box uses the application's product name as its caption, and
                        // the false result is passed back to the caller through CanChange.
                        MessageBox.Show(error, Application.ProductName);
                        return false;
                    }
                }

                // Reached only when backup is off or its folder passed validation; a disabled
                // backup still stores its frequency and folder text.
                DatabaseBackup.BackupEnabled = backupCheckEdit.Checked;
                DatabaseBackup.BackupFrequency = Convert.ToInt32(frequencySpinEdit.Value);
                DatabaseBackup.BackupFolder = backupFolderTextEdit.Text;
            }

            // Runs after the HIPAA timeout values are written, so MainForm works with the values
            // just saved.
            MainForm.Instance.ConfigureTimeout();
            // Index 0 of the note-locking group hides the amendment item; any other index shows
            // it.
            MainForm.Instance.ShowAmendmentItem(noteLockingRadioGroup.SelectedIndex != 0);
            Common.DefaultSessionsAsAuthorized = defaultAsAuthorizedCheck.Checked;
            // True tells the caller, through CanChange, that every value was saved.
            return true;
        }

        private void reportLogoButton_Click(object sender, EventArgs e)
        {
            // Opens the logo dialog modally; its result is not used and nothing on this pane
            // changes afterwards.
            var dlg = new Dialogs.Customizations.ReportLogo();
            dlg.ShowDialog();
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            // The browser opens at the folder currently typed in, and only an OK result replaces
            // the text. The folder is checked later, when SaveValues runs.
            var dialog = new FolderBrowserDialog();
            dialog.SelectedPath = backupFolderTextEdit.Text;
            dialog.Description = "Select a folder where backup files will be placed.";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                backupFolderTextEdit.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base class release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
