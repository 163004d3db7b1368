namespace Excel
{
    partial class Form1
    {
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl1;

        private void InitializeComponent()
        {
            this.spreadsheetControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.spreadsheetControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControl1.DocumentLoaded += this.SpreadSheet_DocumentLoaded;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.spreadsheetControl1);
        }
    }
}
