using System.Reflection;
using System.Windows.Forms;
using FENRERA.Windows.Forms;

namespace PeldaRix.Tests
{
    /// <summary>
    /// The main window as the program opens it, for tests that run a job from its menu and its
    /// command bar.
    /// </summary>
    internal static class MainWindow
    {
        public static MainForm Open()
        {
            if (PeldaRixApplication.Instance == null)
            {
                PeldaRixApplication.Instance = new PeldaRixApplication();
                PeldaRixApplication.Instance.Initialize();
            }
            MainForm mainForm = new MainForm();
            mainForm.Show();
            Application.DoEvents();
            return mainForm;
        }

        public static void Click(MainForm mainForm, string command)
        {
            ToolStrip commandBar = (ToolStrip)typeof(BaseHostForm).GetProperty("CommandBar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mainForm);
            commandBar.Items[command].PerformClick();
        }

        /// <summary>
        /// A control of the shown pane, by its field name.
        /// </summary>
        public static T Field<T>(MainForm mainForm, string name)
        {
            object pane = mainForm.PanePanel.Controls[0];
            return (T)pane.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane);
        }
    }
}
