using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using SqlServer;
using Syvoza.slBase;
using Syvoza.slBase.extDefs;
using Xunit;

namespace extFidelUpdate.Tests
{
    public class JobTests
    {
        // The SQL Server stand-in; the rows stay in this file after the run.
        static readonly string Db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fidel.db");
        static readonly int Port = TdsServer.Start(0, Db);

        // The host asks each screen's class for its buttons and calls the method that a button names.
        [Theory]
        [InlineData(typeof(frmCaisse2), "rbTabGestion")]
        [InlineData(typeof(frmDetail), "rbTabFidel")]
        public void AddMenuItemsPutsBothButtonsOnTheScreensTab(Type screen, string tab)
        {
            var buttons = new List<cMenuDest>();
            screen.GetMethod("AddMenuItems").Invoke(null, new object[] { buttons });

            Assert.Equal(2, buttons.Count);
            Assert.All(buttons, b => Assert.Equal(tab, b.Tab));
            Assert.Equal("Ajout vente", buttons[0].Text);
            Assert.NotNull(screen.GetMethod(buttons[0].Method, BindingFlags.Public | BindingFlags.Static));
            Assert.Equal("Mise à jour", buttons[1].Text);
            Assert.Equal("UpdateExtModule", buttons[1].Method);
            Assert.Equal("Mise à jour du module", buttons[1].ToolTip);
            Assert.Equal(32, buttons[1].Image.Width);
            Assert.Equal(32, buttons[1].Image.Height);
        }

        // "Ajout vente" opens frmAddVente; Ajouter writes one row on the card, then confirms.
        // Without an amount, Ajouter says so and writes nothing.
        [Theory]
        [InlineData(typeof(frmCaisse2), 7, "12.5")]
        [InlineData(typeof(frmDetail), 0, "12.5")]
        [InlineData(typeof(frmCaisse2), 7, "")]
        public void AddVenteWritesOneRowOnTheCard(Type screen, int idMag, string montant)
        {
            defs.MyPoste.IdMag = 7;
            defs.gDBConfigMgr.cxString = "Data Source=127.0.0.1," + Port + ";User ID=sa;Password=sa;Connect Timeout=5";
            long last = Convert.ToInt64(Query("SELECT ifnull(max(id), 0) FROM CarteFidelDetail")[0][0]);

            string confirmation = null;
            Exception error = null;
            bool clicked = false;
            var deadline = DateTime.Now.AddSeconds(15);
            using (var timer = new Timer { Interval = 100 })
            {
                // Ticks go on while the dialog and then the message box are modal.
                timer.Tick += (s, e) =>
                {
                    var forms = Application.OpenForms.Cast<Form>().ToList();
                    var box = forms.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    var dialog = forms.OfType<frmAddVente>().FirstOrDefault();
                    if (box != null)
                    {
                        confirmation = box.Text;
                        box.Close();
                    }
                    else if (dialog != null && !clicked)
                    {
                        clicked = true;
                        dialog.Controls["tbIdFidel"].Text = "4711";
                        dialog.Controls["tbMontant"].Text = montant;
                        // Clicked from the dialog's own loop: a tick does not come again before it returns.
                        dialog.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                ((Button)dialog.Controls["btAdd"]).PerformClick();
                            }
                            catch (Exception x)
                            {
                                error = x;
                            }
                            dialog.Close();
                        }));
                    }
                    else if (DateTime.Now > deadline)
                        forms.ForEach(f => f.Close());
                };
                timer.Start();
                screen.GetMethod("AddVente").Invoke(null, null);
            }

            Assert.Null(error);
            Assert.Equal("Ajout fidélité", confirmation);
            var rows = Query("SELECT idCarteFidel, idMag, pVente, pVendu, description, quantite FROM CarteFidelDetail WHERE id > " + last);
            if (montant.Length == 0)
            {
                Assert.Empty(rows);
                return;
            }
            Assert.Single(rows);
            Assert.Equal(new object[] { 4711L, (long)idMag, 12.5m, 12.5m, "Ajout manuel", 0L },
                         rows[0].Select((v, i) => i == 2 || i == 3 ? Convert.ToDecimal(v) : v is string ? v : Convert.ToInt64(v)));
        }

        static List<object[]> Query(string sql)
        {
            using (var db = new SqliteConnection("Data Source=" + Db))
            {
                db.Open();
                var rows = new List<object[]>();
                using (var reader = new SqliteCommand(sql, db).ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                return rows;
            }
        }
    }
}
