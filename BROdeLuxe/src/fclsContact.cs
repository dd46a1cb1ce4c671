using System;
using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Contact", opened by the main form's Contact menu, toolbar button and context menu.
    /// Shows the program's e-mail address and the mail settings it is sent with.
    /// </summary>
    public partial class fclsContact : Form
    {
        public fclsContact()
        {
            ToolWindowLayout.Prepare(this, "Contact", 4);
            ToolWindowLayout.AddText(this,
                "E-mail BROdeLuxe: " + GlobalVars.m_BROdeLuxe2_Account + Environment.NewLine +
                "Poortnummer GMail: " + GlobalVars.PortNumberGMail.ToString() + Environment.NewLine +
                "Error log per e-mail versturen: " + (GlobalVars.SendErrorLogByEmailWhenErrorIsCatched ? "Ja" : "Nee"), 3);
            ToolWindowLayout.AddButton(this, "&Afsluiten", 3, 1, (sender, e) => this.Close());
        }
    }
}
