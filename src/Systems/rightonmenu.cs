using SelvaRa.WordApp;
using Microsoft.Office.Interop.Word;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using SelvaRa.Common;
using KeyValueOrder = System.Collections.Generic.KeyValuePair<string, int>;
using Newtonsoft.Json;

namespace SelvaRa.Systems
{
    /// <summary>
    /// Holds a right code (a key of AccessRights.sysRight) and the names of the menu items it opens.
    /// </summary>
    internal class rightonmenu
    {
        public string name;
        public IEnumerable<string> menus;

        public rightonmenu(string name, IEnumerable<string> menus)
        {
            this.name = name;
            this.menus = menus;
        }
    }
}
