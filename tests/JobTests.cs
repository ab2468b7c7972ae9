using System;
using System.Collections.Generic;
using System.Reflection;
using Syvoza.slBase.extDefs;
using Xunit;

namespace extFidelUpdate.Tests
{
    public class JobTests
    {
        // J1, J2: the host asks each screen's class for its buttons and calls the method that a button names.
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
    }
}
