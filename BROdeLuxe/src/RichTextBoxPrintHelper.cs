using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

/// <summary>
/// Prints the text of a RichTextBox as plain text in the control's font, paged over the margins
/// of the chosen printer's pages.
/// </summary>
public class RichTextBoxPrintHelper
{
    private readonly RichTextBox m_Control;
    private string m_TextToPrint = "";
    private int m_CharPosition = 0;

    public RichTextBoxPrintHelper(RichTextBox control)
    {
        m_Control = control;
    }

    /// <summary>
    /// Prints on the printer already chosen in the main window's print dialog
    /// (GlobalVars.SelectedPrinter), without asking again.
    /// </summary>
    public void PrintRTF()
    {
        using (PrintDocument printDocument = new PrintDocument())
        {
            printDocument.PrinterSettings = BROdeLuxe.GlobalVars.SelectedPrinter.PrinterSettings;
            m_TextToPrint = m_Control.Text;
            m_CharPosition = 0;
            printDocument.PrintPage += PrintPage;
            printDocument.Print();
        }
    }

    /// <summary>
    /// Draws as much of the remaining text as fits inside the margins, and asks for another page
    /// while text is left.
    /// </summary>
    private void PrintPage(object sender, PrintPageEventArgs e)
    {
        string remainingText = m_TextToPrint.Substring(m_CharPosition);
        int charactersOnPage;
        int linesPerPage;

        e.Graphics.MeasureString(remainingText, m_Control.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out charactersOnPage, out linesPerPage);
        e.Graphics.DrawString(remainingText, m_Control.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);

        m_CharPosition += charactersOnPage;
        e.HasMorePages = m_CharPosition < m_TextToPrint.Length;
    }
}
