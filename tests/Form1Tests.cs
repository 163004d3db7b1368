/*
 * xUnit tests that construct Form1 while a 100 ms timer watches the open forms for a Trial notice,
 * stores it and closes it, then check the title and the loaded grid.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Excel;
using Xunit;

public class Form1Tests
{
    Trial trial;

    Form1 Start(string fileName)
    {
        Timer timer = new Timer { Interval = 100, Enabled = true };
        timer.Tick += (s, e) =>
        {
            trial = Application.OpenForms.OfType<Trial>().SingleOrDefault();
            // Ticking stops once a Trial is found, so it is closed only once and trial keeps it
            // for the assertions.
            timer.Enabled = trial == null;
            trial?.Close();
        };
        return new Form1(fileName);
    }

    [Fact]
    public void StartsUnregisteredBehindTrialNotice()
    {
        Form1 form = Start("");
        Assert.NotNull(trial);
        Assert.Equal("SpreadSheet " + DateTime.Now.Year, form.Text);
    }

    [Fact]
    public void OpensWorkbookNamedOnCommandLine()
    {
        string path = Path.Combine(Path.GetTempPath(), "Budget.csv");
        File.WriteAllText(path, "a,1\nb,42\n");
        Form1 form = Start(path);
        Assert.Equal("Budget - SpreadSheet", form.Text);
        Assert.Equal("42", form.Controls.OfType<DataGridView>().Single().Rows[1].Cells[1].Value);
    }
}
