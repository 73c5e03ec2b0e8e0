using System;
using FENRERA.Data.BusinessObjects;

namespace FENRERA.Windows.Navigation
{
    /// <summary>
    /// A group of the navigation menu, loaded with its items from the menu DataSet: table
    /// MenuGroup (MenuGroupID, Name, ImageName, DisplayOrder) and table MenuItem (MenuItemID,
    /// MenuGroupID, Name, ImageName, LinkTypeID, LinkCode, DisplayOrder).
    /// </summary>
    [Serializable]
    public class MenuGroup : BusinessObject<MenuGroup>
    {
        private int _menuGroupID;
        private string _name;
        private string _imageName;
        private int _displayOrder;
        private MenuItemCollection _menuItems = new MenuItemCollection();

        public override object GetPrimaryKey()
        {
            return _menuGroupID;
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

        public int DisplayOrder
        {
            get { return _displayOrder; }
            set { _displayOrder = value; }
        }

        public MenuItemCollection MenuItems
        {
            get { return _menuItems; }
        }
    }

    [Serializable]
    public class MenuGroupCollection : BusinessList<MenuGroup>
    {
    }
}
