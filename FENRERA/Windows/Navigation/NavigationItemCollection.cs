using System.Collections.Generic;

namespace FENRERA.Windows.Navigation
{
    public class NavigationItemCollection : List<NavigationItem>
    {
        /// <summary>
        /// The first item with the name, or null.
        /// </summary>
        public NavigationItem FindByName(string name)
        {
            return this.Find(item => item.Name == name);
        }
    }
}
