using System;
using System.Windows.Forms;

namespace PeldaRix.Common
{
    /// <summary>
    /// An action that menu and toolbar items run.
    /// </summary>
    public class Command
    {
        private readonly Action _action;

        public Command(Action action)
        {
            _action = action;
        }

        public void Execute()
        {
            _action();
        }
    }

    /// <summary>
    /// Ties tool strip items to commands: a click on the item runs the command.
    /// </summary>
    public static class ToolStripItemCommander
    {
        public static void Connect(ToolStripItem item, Command command)
        {
            item.Click += (sender, e) => command.Execute();
        }
    }
}
