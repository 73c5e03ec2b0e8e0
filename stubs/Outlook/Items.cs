// Stand-in for the Outlook host's items (appointments and contacts) and folders, reached
// late-bound by the business layer. Only the properties and methods the project gets, sets and
// calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Outlook
{
    public abstract class OutlookItem
    {
        /// <summary>
        /// Empty until the item is first saved.
        /// </summary>
        [ReadOnly(true)]
        public string EntryID { get; set; } = "";

        public string Categories { get; set; } = "";

        public void Save()
        {
            Store.Save(this);
        }

        public void Delete()
        {
            Store.Delete(EntryID);
        }

        /// <summary>
        /// Shows the item in a window where it can be edited; it is stored only when the user saves.
        /// </summary>
        public void Display()
        {
            Form form = new Form();
            form.Text = Caption;
            form.Width = 420;
            form.Height = 480;
            PropertyGrid grid = new PropertyGrid();
            grid.Dock = DockStyle.Fill;
            grid.ToolbarVisible = false;
            grid.SelectedObject = this;
            Button save = new Button();
            save.Text = "Save";
            save.Dock = DockStyle.Bottom;
            save.Click += delegate
            {
                Save();
                form.Close();
            };
            form.Controls.Add(grid);
            form.Controls.Add(save);
            form.Show();
        }

        internal OutlookItem Copy()
        {
            return (OutlookItem)MemberwiseClone();
        }

        protected abstract string Caption { get; }
    }

    public class AppointmentItem : OutlookItem
    {
        public string Subject { get; set; } = "";

        public string Body { get; set; } = "";

        public DateTime Start { get; set; } = DateTime.Now;

        public DateTime End { get; set; } = DateTime.Now;

        protected override string Caption
        {
            get { return Subject.Length == 0 ? "Appointment" : Subject; }
        }
    }

    public class ContactItem : OutlookItem
    {
        public string FirstName { get; set; } = "";

        public string LastName { get; set; } = "";

        public string BusinessAddressStreet { get; set; } = "";

        public string BusinessAddressCity { get; set; } = "";

        public string BusinessAddressState { get; set; } = "";

        public string BusinessAddressPostalCode { get; set; } = "";

        public string Email1Address { get; set; } = "";

        public string HomeTelephoneNumber { get; set; } = "";

        public string MobileTelephoneNumber { get; set; } = "";

        public string BusinessTelephoneNumber { get; set; } = "";

        protected override string Caption
        {
            get
            {
                string name = (FirstName + " " + LastName).Trim();
                return name.Length == 0 ? "Contact" : name;
            }
        }
    }

    /// <summary>
    /// A default folder: the calendar holds the appointments, the contacts folder the contacts.
    /// </summary>
    public class MAPIFolder
    {
        private readonly string _name;
        private readonly Type _itemType;

        internal MAPIFolder(string name, Type itemType)
        {
            _name = name;
            _itemType = itemType;
        }

        /// <summary>
        /// The stored items of this folder.
        /// </summary>
        public List<object> Items
        {
            get { return Store.All().Where(i => i.GetType() == _itemType).Cast<object>().ToList(); }
        }

        /// <summary>
        /// Lists the folder's items in a window.
        /// </summary>
        public void Display()
        {
            Form form = new Form();
            form.Text = _name;
            form.Width = 640;
            form.Height = 400;
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            if (_itemType == typeof(AppointmentItem))
            {
                grid.DataSource = Items.Cast<AppointmentItem>().OrderBy(i => i.Start).ToList();
            }
            else
            {
                grid.DataSource = Items.Cast<ContactItem>().OrderBy(i => i.LastName).ToList();
            }
            form.Controls.Add(grid);
            form.Show();
        }
    }
}
