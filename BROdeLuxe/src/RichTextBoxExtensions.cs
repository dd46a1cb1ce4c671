/*
 * The Print extension wraps any RichTextBox in RichTextBoxPrintHelper and calls PrintRTF.
 */
using System.Windows.Forms;

public static class RichTextBoxExtensions
{
    public static void Print(this RichTextBox control)
    {
        var richTextBoxPrintCtrl = new RichTextBoxPrintHelper(control);
        richTextBoxPrintCtrl.PrintRTF();
    }
}
