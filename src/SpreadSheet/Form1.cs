/*
 * Hosts a DevExpress ribbon spreadsheet window. The constructor shows a start screen on a separate
 * thread and builds the form's controls. It then checks for a registration file beside the
 * executable, showing a trial dialog if the file is absent. Next it tints active tab header text
 * green, optionally loads a file, and ends the start-screen thread. The registration check sets
 * the window title, and a loaded document later replaces it.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Skins;


namespace Excel
{
    public partial class Form1 : RibbonForm
    {
        public Form1(string sFileName)
        {
            // The start screen runs on its own thread so it can appear while InitializeComponent
            // builds the form.
            System.Threading.Thread t = new System.Threading.Thread(tbLoadStartScreen);
            t.Start();
            InitializeComponent();

            if (tbCheckRegistration() == false)
            {
                Cursor = Cursors.Default;
                t.Abort();
                Trial trial = new Trial();
                trial.ShowDialog();
            }

           
            DevExpress.Skins.Skin skin = DevExpress.Skins.TabSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            skin.Colors[DevExpress.Skins.TabSkinProperties.TabHeaderTextColorActive] = Color.Green;

            // An empty name skips loading; sFileName must not be null, because Length is read
            // directly.
            if (sFileName.Length > 0)
            {
                spreadsheetControl1.LoadDocument(sFileName);
            }

            Cursor = Cursors.Default;
            t.Abort();

            TopMost = true; 
        }

        private void tbLoadStartScreen()
        {
            SpreadSheet.Form2 tbStart = new SpreadSheet.Form2();
            tbStart.ShowDialog();
            tbStart.BringToFront();
            
        }

        private void SpreadSheet_DocumentLoaded(object sender, EventArgs e)
        {
            // For example, a current file of "C:\data\Budget.xlsx" gives the title "Budget -
            // SpreadSheet".
            string sFileName = Path.GetFileNameWithoutExtension(spreadsheetControl1.Options.Save.CurrentFileName);
            this.Text = sFileName + " - SpreadSheet";
        }

        private bool tbCheckRegistration()
        {  
            bool bResult = false;
            string[] path;
            string tmpFile;

            string sDirPath = (Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
            string sFullFileName = sDirPath + @"\Reg.txt";


            if (File.Exists(sFullFileName))
            {
                bResult = true;
                string text = File.ReadAllText(sFullFileName);
                // Only the first line of Reg.txt is used, as the registered name in the title; an
                // empty file gives an empty name.
                path = text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);


                tmpFile = path[0];


                this.Text = string.Format("SpreadSheet {0}   Registered to {1}", DateTime.Now.Year, tmpFile);
            }
            else
            {
                bResult = false;
                this.Text = string.Format("SpreadSheet {0}", DateTime.Now.Year);
            }


            return bResult;

        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-managed components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
    }
}
