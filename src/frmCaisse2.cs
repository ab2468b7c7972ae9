using System.Collections.Generic;
using Syvoza.slBase;
using Syvoza.slBase.extDefs;

namespace extFidelUpdate
{
    public class frmCaisse2
    {
        public static void AddMenuItems(List<cMenuDest> buttons)
        {
            buttons.Add(new cMenuDest("rbTabGestion", "AddVente", "Ajout vente", "AddVente"));
            buttons.Add(new cMenuDest("rbTabGestion", "AddVente", "Mise à jour", "UpdateExtModule",
                                    extFidelUpdate.My.Resources.Resources.update_32, "Mise à jour du module"));
        }
        public static void AddVente()
        {
            using (frmAddVente f = new frmAddVente())
                f.ShowDialog(defs.MyPoste.IdMag);
        }
    }
}
