// Stand-in for the types of the Syvoza point-of-sale host that the module uses: its ribbon buttons,
// its global settings (the post's shop, the database connection string), its base dialog and its
// message box. They only hold and show; the host's own rules (user access and the rest) are not rebuilt.
using System.Drawing;
using System.Windows.Forms;
using Syvoza.slConnect;

namespace Syvoza.slBase.extDefs
{
    // A button that a module asks the host to put on a ribbon tab; a click calls Method on the module's class.
    public class cMenuDest
    {
        public string Tab, Group, Text, Method, ToolTip;
        public Image Image;

        public cMenuDest(string tab, string group, string text, string method) : this(tab, group, text, method, null, null)
        {
        }

        public cMenuDest(string tab, string group, string text, string method, Image image, string toolTip)
        {
            Tab = tab;
            Group = group;
            Text = text;
            Method = method;
            Image = image;
            ToolTip = toolTip;
        }
    }
}

namespace Syvoza.slBase
{
    public static class defs
    {
        public static cPoste MyPoste = new cPoste();
        public static cDBConfigMgr gDBConfigMgr = new cDBConfigMgr();
    }

    public class cPoste
    {
        public int IdMag;
    }

    public enum UserAccess { Vente }

    public class frmBaseDlg : Form
    {
        public UserAccess RequiredAccess { get; set; }
    }
}

namespace Syvoza.slConnect
{
    public class cDBConfigMgr
    {
        public string cxString;
    }
}

namespace Syvoza.slTools
{
    public static class SyvozaMessage
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }
    }
}
