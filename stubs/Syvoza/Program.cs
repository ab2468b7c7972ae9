// Stand-in for the Syvoza host program: the shortest window that does the host's part for this module.
// It loads extFidelUpdate.dll from its own folder, asks frmCaisse2 and frmDetail for their buttons
// (AddMenuItems), shows them on their ribbon tabs and, on a click, calls the static method that the
// button names on the class that added it. The host's own commands are not part of the stand-in.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Syvoza.slBase;
using Syvoza.slBase.extDefs;

namespace Syvoza
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            defs.MyPoste.IdMag = int.Parse(ConfigurationManager.AppSettings["IdMag"]);
            defs.gDBConfigMgr.cxString = ConfigurationManager.AppSettings["cxString"];
            var module = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "extFidelUpdate.dll"));
            var tabs = new TabControl { Dock = DockStyle.Fill };
            var tips = new ToolTip();
            foreach (var screen in new[] { "frmCaisse2", "frmDetail" })
            {
                var type = module.GetType("extFidelUpdate." + screen);
                var buttons = new List<cMenuDest>();
                type.GetMethod("AddMenuItems").Invoke(null, new object[] { buttons });
                foreach (var b in buttons)
                {
                    if (!tabs.TabPages.ContainsKey(b.Tab))
                    {
                        tabs.TabPages.Add(b.Tab, screen + " : " + b.Tab);
                        tabs.TabPages[b.Tab].Controls.Add(new FlowLayoutPanel { Dock = DockStyle.Fill });
                    }
                    var button = new Button { Text = b.Text, Image = b.Image, TextImageRelation = TextImageRelation.ImageAboveText, AutoSize = true };
                    tips.SetToolTip(button, b.ToolTip);
                    var method = type.GetMethod(b.Method, BindingFlags.Public | BindingFlags.Static);
                    button.Click += (s, e) =>
                    {
                        if (method == null)
                            MessageBox.Show("La commande de l'hôte « " + b.Method + " » ne fait pas partie de ce substitut.", "Syvoza");
                        else
                            method.Invoke(null, null);
                    };
                    tabs.TabPages[b.Tab].Controls[0].Controls.Add(button);
                }
            }
            Application.Run(new Form { Text = "Syvoza (substitut de l'hôte)", Width = 500, Height = 250, Controls = { tabs } });
        }
    }
}
