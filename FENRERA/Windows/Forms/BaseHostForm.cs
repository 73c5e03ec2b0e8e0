using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENRERA.Windows.Panes;

namespace FENRERA.Windows.Forms
{
    /// <summary>
    /// A window that shows one pane at a time in PanePanel, with a command bar above it that holds
    /// the current pane's command items.
    /// </summary>
    public class BaseHostForm : XtraForm
    {
        private readonly Panel _panePanel = new Panel();
        private readonly ToolStrip _commandBar = new ToolStrip();
        private readonly Dictionary<Type, BasePane> _openPanes = new Dictionary<Type, BasePane>();

        /// <summary>
        /// The pane on show, or null.
        /// </summary>
        protected BasePane _currentPane;

        public BaseHostForm()
        {
            _commandBar.Name = "commandBar";
            _commandBar.Dock = DockStyle.Top;
            _commandBar.GripStyle = ToolStripGripStyle.Hidden;
            _commandBar.Visible = false;

            _panePanel.Name = "PanePanel";
            _panePanel.Dock = DockStyle.Fill;

            Controls.Add(_panePanel);
            Controls.Add(_commandBar);
        }

        /// <summary>
        /// The area the panes are shown in.
        /// </summary>
        public Panel PanePanel
        {
            get { return _panePanel; }
        }

        /// <summary>
        /// The bar that holds the current pane's command items.
        /// </summary>
        protected ToolStrip CommandBar
        {
            get { return _commandBar; }
        }

        /// <summary>
        /// Shows the pane of the named type (full name; the type may live in any loaded assembly).
        /// </summary>
        public virtual bool ShowPane(string typeName)
        {
            Type type = Type.GetType(typeName);
            if (type == null)
            {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType(typeName);
                    if (type != null)
                    {
                        break;
                    }
                }
            }
            if (type == null)
            {
                throw new TypeLoadException("Pane type not found: " + typeName);
            }
            return ShowPane(type);
        }

        /// <summary>
        /// Shows the kept-open pane of the type, or a new one.
        /// </summary>
        public virtual bool ShowPane(Type type)
        {
            BasePane pane;
            if (!_openPanes.TryGetValue(type, out pane) || pane.IsDisposed)
            {
                pane = (BasePane)Activator.CreateInstance(type);
            }
            return ShowPane(pane);
        }

        /// <summary>
        /// Leaves the current pane (when it allows it) and shows this one; false when the current
        /// pane refused.
        /// </summary>
        public virtual bool ShowPane(BasePane pane)
        {
            if (pane == _currentPane)
            {
                return true;
            }
            if (_currentPane != null && !_currentPane.CanChange())
            {
                return false;
            }

            _panePanel.SuspendLayout();
            ClearCommandItems();
            BasePane oldPane = _currentPane;
            if (oldPane != null)
            {
                _panePanel.Controls.Remove(oldPane);
                if (!oldPane.KeepOpen)
                {
                    oldPane.Close();
                    oldPane.Dispose();
                }
            }

            pane.HostForm = this;
            pane.Dock = DockStyle.Fill;
            if (pane.KeepOpen)
            {
                _openPanes[pane.GetType()] = pane;
            }
            _currentPane = pane;
            _panePanel.Controls.Add(pane);
            _panePanel.ResumeLayout();

            pane.LoadPane();
            return true;
        }

        /// <summary>
        /// Adds a command for the current pane to the command bar; the bar is emptied when another
        /// pane is shown.
        /// </summary>
        public ToolStripButton AddCommandItem(string text, string imageName, EventHandler handler)
        {
            ToolStripButton button = new ToolStripButton(text, GetImage(imageName, 24), handler);
            button.Name = text;
            button.ImageScaling = ToolStripItemImageScaling.None;
            button.DisplayStyle = button.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            _commandBar.Items.Add(button);
            _commandBar.Visible = true;
            return button;
        }

        /// <summary>
        /// The named image at the size, or null; the host supplies its images.
        /// </summary>
        protected virtual Image GetImage(string imageName, int size)
        {
            return null;
        }

        protected void ClearCommandItems()
        {
            _commandBar.Items.Clear();
            _commandBar.Visible = false;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (_currentPane != null && !_currentPane.KeepOpen)
            {
                _currentPane.Close();
            }
            foreach (BasePane pane in _openPanes.Values)
            {
                pane.Close();
            }
            base.OnFormClosed(e);
        }
    }
}
