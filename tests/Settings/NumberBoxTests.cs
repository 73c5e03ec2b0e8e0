/*
 * Types digits straight into the text box inside a SpinEdit without leaving it, and checks that
 * CanChange on the System Settings pane still saves the typed failed-login limit to the Setting
 * store.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENRERA.Configuration;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.Settings
{
    using PasswordValidator = PeldaRix.Objects.PasswordValidator;
    using SystemSettingsPane = PeldaRix.Panes.SystemSettingsPane;

    /// <summary>
    /// Digits typed into a number box, saved while the box still has the focus.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class NumberBoxTests
    {
        [Fact]
        public void TypedFailedLoginLimitIsSaved()
        {
            using (new NewDatabase())
            {
                MainWindow.Initialize();
                using (new MainForm())
                using (var pane = new SystemSettingsPane())
                {
                    SpinEdit limit = MainWindow.Field<SpinEdit>(pane, "failedLoginLimitSpin");
                    // The SpinEdit's first child control must hold exactly one TextBox; setting
                    // its Text stands in for typing, and Single throws if that layout changes.
                    limit.Controls[0].Controls.OfType<TextBox>().Single().Text = "4";

                    Assert.True(pane.CanChange());
                }
                Assert.Equal(4, new Setting("Setting").GetValue("Security", "Failed Login Limit", 0));
                // The static validator's limit is set back to 0, so later tests in the collection
                // start from that value.
                PasswordValidator.CurrentPasswordValidator.FailedLoginsLimit = 0;
            }
        }
    }
}
