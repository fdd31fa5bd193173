/*
 * Tests the publication-schedule report form through its controls. Each test opens the form as
 * Program starts it, with pubs.xlsx from the test assembly's folder and a fixed CPO name, then
 * picks a category radio button and stage items and clicks buttons. It then checks the grid, the
 * row-count label, a message text or a saved file. Dialogs that block a click are answered by a
 * Windows Forms timer started just before it, whose ticks run inside the dialog's modal loop.
 * Temporary files get Guid names in the temp folder and are deleted after reading.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LN_Reporting_Tool;
using Xunit;

public class FormReportTests
{
    static readonly string Workbook = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pubs.xlsx");

    static T Find<T>(Form form, string name) where T : Control
    {
        // Searches nested containers too; if no control has the name, [0] throws and the test
        // fails.
        return (T)form.Controls.Find(name, true)[0];
    }

    /// <summary>Shows the form as Program starts it, signed in as Doe, with a category and stages chosen.</summary>
    static formreport Open(string category, params string[] stages)
    {
        // These are the static fields that Main fills from its arguments, so they are set before
        // the form is built.
        FormHome.allreports = Workbook;
        formlogin.username = "Doe,Alex Sample";
        formreport form = new formreport();
        form.Show();
        if (category != null) Find<RadioButton>(form, category).Checked = true;
        CheckedListBox list = Find<CheckedListBox>(form, "checkedListBox1");
        // A stage name not in the list gives IndexOf -1, and SetItemChecked then throws, so names
        // must match the items exactly.
        foreach (string stage in stages) list.SetItemChecked(list.Items.IndexOf(stage), true);
        return form;
    }

    /// <summary>
    /// Starts a timer that answers the dialogs opened over the form: it gives the file name to a
    /// Save dialog and closes a message box, keeping its text.
    /// </summary>
    static Timer Answer(string fileName, Action<string> message)
    {
        // The timer is disposed by the caller's using block once the click returns, so it only
        // acts while that click's dialogs are open.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // ToList takes a snapshot first, because closing a dialog changes OpenForms during the
            // loop; the report form itself is skipped.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is formreport)).ToList())
            {
                Control[] all = Descendants(dialog).ToArray();
                Button save = all.OfType<Button>().FirstOrDefault(b => b.Text == "Save");
                if (save != null)
                {
                    Label label = all.OfType<Label>().First(l => l.Text == "File name:");
                    // The file-name box is the ComboBox in the label's container whose Top is
                    // within 10 pixels of the label's.
                    all.OfType<ComboBox>().First(c => c.Parent == label.Parent && Math.Abs(c.Top - label.Top) < 10).Text = fileName;
                    save.PerformClick();
                }
                else
                {
                    // Any other form is taken as a message box, and its text is read from a
                    // non-public msgbox_text field; if the dialog's type has no such field,
                    // GetValue is called on null and throws.
                    message((string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
                    dialog.Close();
                }
            }
        };
        timer.Start();
        return timer;
    }

    static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
    {
        // Depth-first, with each control listed before its children.
        return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }

    [Fact]
    public void CheckAllUncheckAllAndClose()
    {
        formreport form = Open(null);
        CheckedListBox list = Find<CheckedListBox>(form, "checkedListBox1");
        Find<Button>(form, "btncheckall").PerformClick();
        // The stage list holds 24 items, so Check All must tick all of them.
        Assert.Equal(24, list.CheckedItems.Count);
        Find<Button>(form, "btnuncheckall").PerformClick();
        Assert.Empty(list.CheckedItems);
        Find<Button>(form, "btnclose").PerformClick();
        Assert.True(form.IsDisposed);
    }

    [Theory]
    [InlineData("rbtnSSmy", "P100")]
    [InlineData("rbtnSSmnl", "P100 P105")]
    [InlineData("rbtnSSilo", "P101 P104 P105")]
    [InlineData("rbtnSSall", "P100 P101 P104 P105")]
    public void LoadDataShowsTheCategorysRows(string category, string pubs)
    {
        formreport form = Open(category);
        Find<Button>(form, "btnshow").PerformClick();
        DataGridView grid = Find<DataGridView>(form, "dgall");
        DataGridViewRow[] rows = grid.Rows.Cast<DataGridViewRow>().ToArray();
        // Pub numbers are compared in grid order; for example, rbtnSSmnl must give exactly P100
        // then P105.
        Assert.Equal(pubs, string.Join(" ", rows.Select(r => r.Cells["Pub Pub Number"].Value)));
        Assert.Equal(rows.Length.ToString(), Find<Label>(form, "lblrowcount").Text);
        foreach (DataGridViewRow row in rows)
            Assert.Equal(row.Cells["Location"].Value.ToString() == "MNL", row.Cells["Location"].Style.BackColor == Color.Red);
        form.Close();
    }

    [Fact]
    public void CheckedStagesAddTheirColumns()
    {
        formreport form = Open("rbtnSSall", "Author", "Data to Outsourcer", "Lexis.com");
        Find<Button>(form, "btnshow").PerformClick();
        string[] parts = { "Org", "Rev", "P", "Act", "Comm" };
        string[] expected = new[] { "Pub Pub Number", "Rel Release Number", "Poc Name", "Sec Name", "Pec Name", "Pic Name" }
            .Concat(parts.Select(p => p + " Author"))
            .Concat(parts.Select(p => p + " Data to Outsourcer" + (p == "P" ? "2" : "")))
            .Concat(parts.Select(p => p + " Lexis#Com Live"))
            .Concat(parts.Select(p => p + " Lexis Qc Checklist"))
            .Concat(new[] { "CPO Name", "Location" }).ToArray();
        Assert.Equal(expected, Find<DataGridView>(form, "dgall").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
        form.Close();
    }

    [Fact]
    public void LoadDataShowsTheErrorOfAStageMissingFromTheSheet()
    {
        string workbook = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        File.Copy(Workbook, workbook);
        using (ZipArchive zip = ZipFile.Open(workbook, ZipArchiveMode.Update))
        {
            // Renames the eBook stage's Org Ebook Qc Checklist header, so the query for that stage
            // names a column the sheet lacks.
            ZipArchiveEntry sheet = zip.GetEntry("xl/worksheets/sheet1.xml");
            string xml;
            using (StreamReader reader = new StreamReader(sheet.Open()))
                xml = reader.ReadToEnd();
            // The entry is deleted and created anew so the shorter rewritten XML leaves no old
            // bytes behind it.
            sheet.Delete();
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry("xl/worksheets/sheet1.xml").Open()))
                writer.Write(xml.Replace("Org Ebook Qc Checklist", "Org Other"));
        }
        formreport form = Open("rbtnSSall", "eBook");
        Find<TextBox>(form, "txtsource").Text = workbook;
        string shown = null;
        using (Answer(null, m => shown = m))
            Find<Button>(form, "btnshow").PerformClick();
        File.Delete(workbook);
        // The message shown must name the missing column.
        Assert.Contains("Org Ebook Qc Checklist", shown);
        form.Close();
    }

    [Fact]
    public void LoadDataWithoutCategoryAsksForOne()
    {
        formreport form = Open(null, "Author");
        string shown = null;
        using (Answer(null, m => shown = m))
            Find<Button>(form, "btnshow").PerformClick();
        Assert.Equal("Please select a category", shown);
        // Without a category, no columns are added to the grid.
        Assert.Empty(Find<DataGridView>(form, "dgall").Columns);
        form.Close();
    }

    [Fact]
    public void GenerateReportSavesTheGrid()
    {
        formreport form = Open("rbtnSSilo", "Author");
        Find<Button>(form, "btnshow").PerformClick();
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
        string shown = null;
        using (Answer(file, m => shown = m))
            Find<Button>(form, "btnreport").PerformClick();
        Assert.Equal("Export Successful", shown);
        DataGridView grid = Find<DataGridView>(form, "dgall");
        string[] lines = File.ReadAllLines(file);
        File.Delete(file);
        Assert.Equal(string.Join("\t", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)), lines[0]);
        Assert.Equal(grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("\t", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))),
            lines.Skip(1));
        form.Close();
    }

    [Fact]
    public void GenerateReportOfAnEmptyGridPastesNothingFromBefore()
    {
        formreport form = Open(null);
        // The clipboard holds old text, so the saved file shows whether an empty grid's export
        // pasted stale clipboard contents.
        Clipboard.SetText("copied before");
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
        using (Answer(file, m => { }))
            Find<Button>(form, "btnreport").PerformClick();
        string saved = File.ReadAllText(file);
        File.Delete(file);
        Assert.DoesNotContain("copied before", saved);
        form.Close();
    }
}
