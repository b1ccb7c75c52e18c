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
    /// Holds a menu name and the list of entries shown under it.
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
