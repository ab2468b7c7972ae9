using System.Collections.Generic;
using Syvoza.slBase;
using Syvoza.slBase.extDefs;

namespace extFidelUpdate
{
    public class frmDetail
    {
        public static void AddMenuItems(List<cMenuDest> buttons)
        {
            buttons.Add(new cMenuDest("rbTabFidel", "AddVente", "Ajout vente", "AddVente"));
            buttons.Add(new cMenuDest("rbTabFidel", "AddVente", "Mise à jour", "UpdateExtModule",
                                    extFidelUpdate.My.Resources.Resources.update_32, "Mise à jour du module"));
        }
        public static void AddVente()
        {
            using (frmAddVente f = new frmAddVente())
                f.ShowDialog();
        }
    }
}
