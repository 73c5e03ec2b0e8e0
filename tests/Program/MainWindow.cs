using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENRERA.Windows.Forms;
using PeldaRix.Dialogs;

namespace PeldaRix.Tests
{
    /// <summary>
    /// The main window and its dialogs as the program opens them, for tests that run a job from
    /// its menu, its command bar and its controls.
    /// </summary>
    internal static class MainWindow
    {
        /// <summary>
        /// The application object the program sets up at start, made once for all tests.
        /// </summary>
        public static void Initialize()
        {
            if (PeldaRixApplication.Instance == null)
            {
                PeldaRixApplication.Instance = new PeldaRixApplication();
                PeldaRixApplication.Instance.Initialize();
            }
        }

        public static MainForm Open()
        {
            Initialize();
            MainForm mainForm = new MainForm();
            mainForm.Show();
            Application.DoEvents();
            return mainForm;
        }

        /// <summary>
        /// Runs a command of the main window's command bar.
        /// </summary>
        public static void Click(MainForm mainForm, string command)
        {
            ToolStrip commandBar = (ToolStrip)typeof(BaseHostForm).GetProperty("CommandBar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mainForm);
            commandBar.Items[command].PerformClick();
        }

        /// <summary>
        /// Clicks a control, also one that is not on screen.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A field of a window, pane or dialog, by its name.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// A field of the pane the main window shows.
        /// </summary>
        public static T PaneField<T>(MainForm mainForm, string name)
        {
            return Field<T>(mainForm.PanePanel.Controls[0], name);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Answers every message box with the given result while the action runs; returns how
        /// many it answered.
        /// </summary>
        public static int AnsweringMessageBoxes(DialogResult result, Action action)
        {
            HashSet<Form> answered = new HashSet<Form>();
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
                {
                    open.DialogResult = result;
                    answered.Add(open);
                }
            };
            answer.Start();
            try
            {
                action();
            }
            finally
            {
                answer.Stop();
            }
            return answered.Count;
        }

        /// <summary>
        /// Once a dialog of type T is up, answers it once.
        /// </summary>
        public static void WhenShown<T>(Action<T> answer) where T : Form
        {
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible);
                if (dialog == null)
                {
                    return;
                }
                Application.Idle -= idle;
                answer(dialog);
            };
            Application.Idle += idle;
        }

        /// <summary>
        /// Once the pick list of type T is up, ticks its first row and closes it with OK.
        /// </summary>
        public static void PickFirstRowWhenShown<T>() where T : ListSelect
        {
            WhenShown<T>(dialog =>
            {
                dialog.selectView.SetRowCellValue(0, dialog.selectView.Columns[0], true);
                dialog.DialogResult = DialogResult.OK;
            });
        }

        /// <summary>
        /// Shows a dialog modally, fills it once it is up and presses the named button.
        /// </summary>
        public static DialogResult Run(Form dialog, Action<Form> fill, string button)
        {
            dialog.Shown += (sender, e) =>
            {
                fill(dialog);
                Find<Button>(dialog, button).PerformClick();
            };
            return dialog.ShowDialog();
        }
    }
}
