using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.Common.Controls
{
    /// <summary>
    /// A grid with a button panel on its right (Add, and Delete for the default
    /// AddDeleteButtons). Add puts a new row in the grid when AutoAdd is set; otherwise the owner
    /// handles addButton.Click. Delete removes the focused row, and a business object in it is
    /// deleted when its list is saved. IsCurrentRowValid posts the focused row and reports
    /// whether it passed the grid's row validation.
    /// </summary>
    [Designer(typeof(GridContainerDesigner))]
    public class GridContainer : UserControl
    {
        private readonly PanelControl _buttonPanel = new PanelControl();
        public SimpleButton addButton = new SimpleButton();
        public SimpleButton deleteButton = new SimpleButton();
        private GridControl _grid;
        private SidePanelButtonOptions _sidePanelButtons = SidePanelButtonOptions.AddDeleteButtons;
        private bool _rowValid;

        public GridContainer()
        {
            _buttonPanel.Name = "ButtonPanel";
            _buttonPanel.Dock = DockStyle.Right;
            _buttonPanel.Width = 64;
            _buttonPanel.BorderStyle = BorderStyles.NoBorder;

            addButton.Name = "addButton";
            addButton.Text = "Add";
            addButton.Location = new Point(4, 4);
            addButton.Size = new Size(56, 23);
            addButton.Click += addButton_Click;

            deleteButton.Name = "deleteButton";
            deleteButton.Text = "Delete";
            deleteButton.Location = new Point(4, 31);
            deleteButton.Size = new Size(56, 23);
            deleteButton.Click += deleteButton_Click;

            _buttonPanel.Controls.Add(addButton);
            _buttonPanel.Controls.Add(deleteButton);
            Controls.Add(_buttonPanel);
            Size = new Size(400, 200);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PanelControl ButtonPanel
        {
            get { return _buttonPanel; }
        }

        /// <summary>
        /// The grid the container holds; the designer adds it to Controls as well. It fills the
        /// space left of the button panel.
        /// </summary>
        public GridControl Grid
        {
            get { return _grid; }
            set
            {
                _grid = value;
                if (_grid != null)
                {
                    _grid.Dock = DockStyle.Fill;
                    if (_grid.Parent != this)
                    {
                        Controls.Add(_grid);
                    }
                    _grid.BringToFront();
                }
            }
        }

        public GridType GridType { get; set; }

        /// <summary>
        /// Which of the Add and Delete buttons show; HidePanel hides the panel, and a panel the
        /// designer hid stays hidden.
        /// </summary>
        public SidePanelButtonOptions SidePanelButtons
        {
            get { return _sidePanelButtons; }
            set
            {
                _sidePanelButtons = value;
                SidePanelButtonOptions buttons = (SidePanelButtonOptions)((int)value & 3);
                addButton.Visible = buttons == SidePanelButtonOptions.AddDeleteButtons || buttons == SidePanelButtonOptions.AddButton;
                deleteButton.Visible = buttons == SidePanelButtonOptions.AddDeleteButtons;
                if (buttons == SidePanelButtonOptions.HidePanel)
                {
                    _buttonPanel.Visible = false;
                }
            }
        }

        public bool SaveColumnWidths { get; set; }

        /// <summary>
        /// True makes IsCurrentRowValid post and validate the focused row.
        /// </summary>
        public bool ValidateData { get; set; }

        /// <summary>
        /// True makes the Add button add a row to the grid itself.
        /// </summary>
        public bool AutoAdd { get; set; }

        private GridView View
        {
            get { return _grid == null ? null : _grid.MainView as GridView; }
        }

        /// <summary>
        /// Posts the focused row; false when the grid's row validation refused it.
        /// </summary>
        public bool IsCurrentRowValid()
        {
            GridView view = View;
            if (!ValidateData || view == null)
            {
                return true;
            }
            // Subscribed again so this handler runs after the owner's and sees its verdict.
            view.ValidateRow -= View_ValidateRow;
            view.ValidateRow += View_ValidateRow;
            _rowValid = true;
            view.UpdateCurrentRow();
            return _rowValid;
        }

        private void View_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            _rowValid = e.Valid;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            GridView view = View;
            if (AutoAdd && view != null && IsCurrentRowValid())
            {
                view.AddNewRow();
                view.Focus();
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (_grid == null || _grid.DataSource == null)
            {
                return;
            }
            CurrencyManager manager = _grid.BindingContext[_grid.DataSource] as CurrencyManager;
            if (manager != null && manager.Position >= 0 && manager.Position < manager.Count)
            {
                // A business list is told to delete the row's object on its next save.
                IList list = manager.List;
                while (list is BindingSource)
                {
                    list = ((BindingSource)list).List;
                }
                IBusinessCollection businessList = list as IBusinessCollection;
                if (businessList != null)
                {
                    businessList.GetType().GetMethod("Remove", new[] { businessList.ChildType, typeof(bool) })
                        .Invoke(businessList, new[] { manager.Current, true });
                }
                else
                {
                    manager.RemoveAt(manager.Position);
                }
            }
        }
    }
}
