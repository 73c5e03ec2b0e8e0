/*
 * Checks the program's calls to the registration service against a local server that
 * RegistrationServerFixture starts for each test. The update check treats the version passed to
 * that server as the latest one. The constructor points configuration and the license file into
 * the server's folder and resets the license. Each test therefore starts without a license, in the
 * trial edition. Dispose resets the license again before stopping the server. Async calls are
 * awaited by reading Result, and private wizard members are reached through reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FENRERA.Configuration;
using Newtonsoft.Json.Linq;
using PeldaRix.Dialogs;
using PeldaRix.Licensing;
using PeldaRix.Objects;
using Xunit;

namespace PeldaRix.Tests.Registration
{
    using Common = PeldaRix.BLL.Common;
    using EditionMode = PeldaRix.BLL.EditionMode;

    /// <summary>
    /// The program's calls to the registration service, answered by the stand-in that each test
    /// starts: the update check, the refused activation and the support ticket.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class RegistrationTests : IDisposable
    {
        private readonly RegistrationServerFixture _server = new RegistrationServerFixture("21.2.0.0");

        public RegistrationTests()
        {
            ConfigurationManager.AppName = "PeldaRix.Tests";
            RegistrationHelper.LicensePath = Path.Combine(_server.Folder, "Peldarix.lic");
            // The override is cleared before the license is reset and the edition recomputed, so
            // the edition comes from the reset license alone.
            Common.OverrideEditionCode = null;
            Common.ResetLicense();
            Common.SetEditionMode();
        }

        public void Dispose()
        {
            Common.ResetLicense();
            _server.Dispose();
        }

        [Fact]
        public void UpdateCheckReportsANewerVersionAndNotTheSame()
        {
            UpdateCheck check = new UpdateCheck();

            // A lower version than the server's counts as an update and is kept in NewVersion. The
            // server's own version does not count as an update.
            Assert.True(check.CheckForNewVersion("21.1.7852.0").Result.IsUpdate);
            Assert.True(check.NewVersion.IsUpdate);
            Assert.False(check.CheckForNewVersion("21.2.0.0").Result.IsUpdate);
        }

        [Fact]
        public void RefusedActivationLeavesTheTrialEdition()
        {
            // The server refuses this activation, so the answer carries an error message instead
            // of an activation code.
            ActivationInfo answer = new RegistrationService().GetActivationCode("E", "E1234-56789", EncryptedLicense.GetComputerKey(), Application.ProductVersion).Result;
            Assert.False(string.IsNullOrEmpty(answer.ErrorMessage));

            using (ActivationWizard wizard = new ActivationWizard())
            {
                // ActivationComplete is private. It is invoked by reflection with the refused
                // answer, to run the wizard's completion step without the earlier pages.
                typeof(ActivationWizard).GetMethod("ActivationComplete", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, new object[] { answer });
                Label errorLabel = (Label)typeof(ActivationWizard).GetField("errorLabel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
                Assert.Equal(answer.ErrorMessage, errorLabel.Text);
            }
            // A refusal must write no license file, keep the trial edition and leave the
            // activation code empty.
            Assert.False(File.Exists(RegistrationHelper.LicensePath));
            Assert.Equal(EditionMode.Trial, Common.EditionMode);
            Assert.Equal("", Common.ActivationCode);
        }

        [Fact]
        public void SupportTicketIsReceivedAsSent()
        {
            Assert.True(new RegistrationService().SubmitSupportRequest(Common.ActivationCode, "21.1.7852.0", "Clinic", "Ann Lee", "555-0100", "ann@example.org", "The report is blank.", "").Result);

            // The server writes each request it receives as one JSON line to support-requests.log,
            // so the first line is the request just sent.
            JObject received = JObject.Parse(File.ReadAllLines(Path.Combine(_server.Folder, "support-requests.log"))[0]);
            Assert.Equal("Ann Lee", (string)received["Name"]);
            Assert.Equal("ann@example.org", (string)received["Email"]);
            Assert.Equal("The report is blank.", (string)received["Message"]);
            Assert.Equal("21.1.7852.0", (string)received["VersionNumber"]);
        }
    }
}
