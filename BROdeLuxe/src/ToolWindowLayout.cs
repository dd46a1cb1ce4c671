using System;
using System.Drawing;
using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Lays out the plain tool windows that have no designer file: one row of 30 pixels a field,
    /// a caption on the left and its text box or button on the right, and a status bar below.
    /// </summary>
    static class ToolWindowLayout
    {
        /// <summary>
        /// Sets caption, colour and size for Rows rows, and logs the opening and the closing of
        /// the window the way the other windows do.
        /// </summary>
        public static ToolStripStatusLabel Prepare(Form F, string Caption, int Rows)
        {
            Logger.LogEvent(">>>" + Caption + " opened.");
            F.Text = Caption;
            F.Name = F.GetType().Name;
            F.BackColor = GlobalVars.BackGroundColor;
            F.Font = new Font("Calibri", 9.75F);
            F.FormBorderStyle = FormBorderStyle.FixedSingle;
            F.MaximizeBox = false;
            F.StartPosition = FormStartPosition.CenterScreen;
            F.ClientSize = new Size(420, 44 + Rows * 30);
            F.FormClosing += (sender, e) =>
            {
                Logger.LogEvent("<<<" + Caption + " closed.");
                GlobalVars.ClearMessageStatusBar = true;
            };
            StatusStrip statusStrip1 = new StatusStrip();
            ToolStripStatusLabel toolStripStatusLabel1 = new ToolStripStatusLabel();
            statusStrip1.Items.Add(toolStripStatusLabel1);
            F.Controls.Add(statusStrip1);
            return toolStripStatusLabel1;
        }

        public static void AddCaption(Form F, string Caption, int Row)
        {
            F.Controls.Add(new Label { Text = Caption, Location = new Point(12, 15 + Row * 30), Size = new Size(230, 20), BackColor = Color.Transparent });
        }

        /// <summary>
        /// A caption and a text box in row Row. A read-only box shows a result.
        /// </summary>
        public static TextBox AddField(Form F, string Caption, int Row, bool ReadOnly = false)
        {
            AddCaption(F, Caption, Row);
            TextBox txt = new TextBox { Location = new Point(250, 12 + Row * 30), Size = new Size(155, 23), ReadOnly = ReadOnly };
            F.Controls.Add(txt);
            return txt;
        }

        /// <summary>
        /// A caption and a drop-down list of Items in row Row, the first item chosen.
        /// </summary>
        public static ComboBox AddChoice(Form F, string Caption, int Row, params object[] Items)
        {
            AddCaption(F, Caption, Row);
            ComboBox cmb = new ComboBox { Location = new Point(250, 12 + Row * 30), Size = new Size(155, 23), DropDownStyle = ComboBoxStyle.DropDownList };
            cmb.Items.AddRange(Items);
            if (Items.Length > 0)
            {
                cmb.SelectedIndex = 0;
            }
            F.Controls.Add(cmb);
            return cmb;
        }

        /// <summary>
        /// A button in row Row, Column 0 on the left, 1 on the right. Pressing it is logged.
        /// </summary>
        public static Button AddButton(Form F, string Caption, int Row, int Column, EventHandler Click)
        {
            Button btn = new Button { Text = Caption, Location = new Point(12 + Column * 293, 10 + Row * 30), Size = new Size(100, 27) };
            btn.Click += (sender, e) => Logger.LogEvent("   " + F.Name + " button " + btn.Text + " pressed.");
            btn.Click += Click;
            F.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// A read-only text box over Rows rows, for windows that only show text.
        /// </summary>
        public static TextBox AddText(Form F, string Text, int Rows)
        {
            TextBox txt = new TextBox { Text = Text, Location = new Point(12, 12), Size = new Size(393, Rows * 30 - 6), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, TabStop = false };
            F.Controls.Add(txt);
            return txt;
        }

        /// <summary>
        /// The number in Box, or null with the box marked red and the status bar telling why.
        /// </summary>
        public static double? ReadNumber(TextBox Box, string Caption, ToolStripStatusLabel Status)
        {
            if (GlobalFunctions.IsNumeric(Box.Text))
            {
                Box.BackColor = Color.White;
                return Convert.ToDouble(Box.Text);
            }
            Box.BackColor = Color.Red;
            Status.Text = Caption + " (" + Box.Text + ") niet numeriek!";
            Logger.LogEvent("   " + Caption + " (" + Box.Text + ") not numeric!");
            return null;
        }
    }
}
