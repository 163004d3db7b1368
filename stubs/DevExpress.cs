// Stand-in for the DevExpress WinForms suite.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MiniExcelLibs;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : Form { }
}

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControl : DataGridView
    {
        public readonly SpreadsheetOptions Options = new SpreadsheetOptions();
        public event EventHandler DocumentLoaded;

        public void LoadDocument(string fileName)
        {
            DataSource = MiniExcel.QueryAsDataTable(fileName, false);
            Options.Save.CurrentFileName = fileName;
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SpreadsheetOptions
    {
        public readonly SaveOptions Save = new SaveOptions();
    }

    public class SaveOptions
    {
        public string CurrentFileName;
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();
        public UserLookAndFeel ActiveLookAndFeel => this;
    }
}

namespace DevExpress.Skins
{
    public class Skin
    {
        public readonly Dictionary<string, Color> Colors = new Dictionary<string, Color>();
    }

    public static class TabSkins
    {
        static readonly Skin skin = new Skin();
        /// <summary>
        /// This stub ignores its argument and returns one shared skin that starts with no colors,
        /// while DevExpress returns the skin of the given look and feel.
        /// </summary>
        public static Skin GetSkin(LookAndFeel.UserLookAndFeel lookAndFeel) => skin;
    }

    public static class TabSkinProperties
    {
        public const string TabHeaderTextColorActive = "TabHeaderTextColorActive";
    }
}
