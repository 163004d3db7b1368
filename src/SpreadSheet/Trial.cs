/*
 * A dialog titled as unregistered, with one OK button that returns DialogResult.OK and is also
 * triggered by the Enter key.
 */
using System.Windows.Forms;

namespace Excel
{
    public class Trial : Form
    {
        public Trial()
        {
            Text = "SpreadSheet is not registered";
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
