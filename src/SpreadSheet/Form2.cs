/*
 * A borderless window, centred on screen, whose only content is a label that fills it and shows a
 * startup message in its middle.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SpreadSheet
{
    public class Form2 : Form
    {
        public Form2()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = "SpreadSheet is starting...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
