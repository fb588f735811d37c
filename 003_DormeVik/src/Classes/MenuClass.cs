using System.Collections.Generic;

namespace DormeVik.Classes
{
    /// <summary>
    /// A menu of the electronic review: its caption, its sub menus and the relative paths of the
    /// files listed under it.
    /// </summary>
    public class MenuClass
    {
        public string Caption { get; set; }
        public List<MenuClass> SubMenus { get; set; }
        public List<string> Files { get; set; }

        public MenuClass()
        {
            SubMenus = new List<MenuClass>();
            Files = new List<string>();
        }
    }
}
