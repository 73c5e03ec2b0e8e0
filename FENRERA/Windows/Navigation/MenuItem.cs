using System;
using FENRERA.Data.BusinessObjects;

namespace FENRERA.Windows.Navigation
{
    /// <summary>
    /// One entry of a MenuGroup. LinkType says whether LinkCode names a pane or the item stands for
    /// a navigation item of the same Name.
    /// </summary>
    [Serializable]
    public class MenuItem : BusinessObject<MenuItem>
    {
        private int _menuItemID;
        private string _name;
        private string _imageName;
        private LinkType _linkType;
        private string _linkCode;
        private int _displayOrder;

        [Column(false)]
        private NavigationItem _navigationItem;

        public override object GetPrimaryKey()
        {
            return _menuItemID;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string ImageName
        {
            get { return _imageName; }
            set { _imageName = value; }
        }

        public LinkType LinkType
        {
            get { return _linkType; }
            set { _linkType = value; }
        }

        public string LinkCode
        {
            get { return _linkCode; }
            set { _linkCode = value; }
        }

        public int DisplayOrder
        {
            get { return _displayOrder; }
            set { _displayOrder = value; }
        }

        /// <summary>
        /// The navigation item the host made for this entry; never stored.
        /// </summary>
        public NavigationItem NavigationItem
        {
            get { return _navigationItem; }
            set { _navigationItem = value; }
        }
    }

    [Serializable]
    public class MenuItemCollection : BusinessList<MenuItem>
    {
    }
}
