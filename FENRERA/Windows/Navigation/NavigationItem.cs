using System.ComponentModel;
using System.Drawing;

namespace FENRERA.Windows.Navigation
{
    /// <summary>
    /// One place the user can go: the explorer bar, the menus and the shortcut bar all run it
    /// through its EventHandler, which sets e.Cancel when the move did not happen.
    /// </summary>
    public class NavigationItem
    {
        private string _name;
        private string _imageName;

        public NavigationItem(string name, string imageName)
        {
            _name = name;
            _imageName = imageName;
            AllowTabTo = true;
        }

        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// The name the host looks its icons up by (the size is appended).
        /// </summary>
        public string ImageName
        {
            get { return _imageName; }
        }

        /// <summary>
        /// An image given in code; null means the host uses ImageName.
        /// </summary>
        public Image Image { get; set; }

        public string LinkCode { get; set; }

        /// <summary>
        /// False for items that run an action (a dialog) rather than show a pane: the explorer bar
        /// does not stay selected on them.
        /// </summary>
        public bool AllowTabTo { get; set; }

        public CancelEventHandler EventHandler { get; set; }
    }
}
