/*
 * Sets a grid's default cells to regular 10-point Calibri, replacing any earlier font.
 */
using System.Windows.Forms;
using System.Drawing;

namespace BROdeLuxe
{
    public class DataGridStyle
    {
        public static void DefaultCellFontStyle(DataGridView dgv)
        {
            dgv.DefaultCellStyle.Font = new Font("Calibri", 10, FontStyle.Regular);
        }
    }
}
