using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Conversie Suikerconcentraties", opened by fclsBROMain.DoSugarConcentrationConversion.
    /// </summary>
    public partial class fclsConversionSugarConcentrations : Form
    {
        public fclsConversionSugarConcentrations()
        {
            this.Text = "Conversie Suikerconcentraties";
        }
    }
}
