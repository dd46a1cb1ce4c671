using System;
using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Info", opened by the main form's About menu, toolbar button and context menu.
    /// Shows the program's name and version and those of its engine BRO.dll.
    /// </summary>
    public partial class fclsAbout : Form
    {
        public fclsAbout()
        {
            ToolWindowLayout.Prepare(this, "Info", 8);
            ToolWindowLayout.AddText(this,
                BROdeLuxeInformation.GetAssemblyName() + " " + BROdeLuxeInformation.GetApplicationVersion() + Environment.NewLine +
                "Bestandsversie: " + BROdeLuxeInformation.GetFileVersion(BROdeLuxeInformation.GetApplicationPath()) + Environment.NewLine +
                "Locatie: " + BROdeLuxeInformation.GetApplicationPath() + Environment.NewLine + Environment.NewLine +
                "BROdeLuxe Engine: " + BRO.BrimeBexEngineInformation.GetAssemblyName() + Environment.NewLine +
                "BROdeLuxe Engine Rev.: " + BRO.BrimeBexEngineInformation.GetAssemblyVersion() + Environment.NewLine +
                "Bestandsversie Engine: " + BRO.BrimeBexEngineInformation.GetFileVersion() + Environment.NewLine +
                "Locatie Engine: " + BRO.BrimeBexEngineInformation.GetApplicationPath(), 7);
            ToolWindowLayout.AddButton(this, "&Afsluiten", 7, 1, (sender, e) => this.Close());
        }
    }
}
