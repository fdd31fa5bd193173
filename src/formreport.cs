/*
 * Shows a filtered view of a schedule workbook in a grid and exports it to a new Excel workbook.
 * On Load Data, load_data2 opens the workbook whose path was copied into txtsource at form load.
 * It builds a SELECT from the checked items and the chosen category, tags each row with a Location
 * and drops rows outside the chosen location, and check_due_today then colours the MNL cells. On
 * Generate Report, export_data puts every grid cell on the clipboard through copy_paste, pastes
 * them below a header row in a new workbook and saves it where the user picks. A category must be
 * chosen before loading, and a load must come before export for the grid to hold data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

using Microsoft.Office.Interop;
namespace LN_Reporting_Tool
{
    public partial class formreport : Form
    {
        /// <summary>
        /// Reads and writes the static FormHome.allreports, so every formreport instance and
        /// FormHome share one value; it holds the workbook path that formreport_Load copies into
        /// txtsource.
        /// </summary>
        public string allre { get { return FormHome.allreports; } set { FormHome.allreports = value; } }

        public formreport()
        {
            InitializeComponent();
        }

        private void formreport_Load(object sender, EventArgs e)
        {
            // load_data2 reads the path from the hidden txtsource, not from allre, so a change to
            // FormHome.allreports after this form loads is not seen until the form is opened
            // again.
            txtsource.Text = allre;
        }
        /// <summary>
        /// Builds the report from whatever the grid shows now; an empty grid yields only the header
        /// row, because copy_paste then clears the clipboard. Excel runs hidden, and Quit is called
        /// in the finally block whether the save succeeds, is cancelled or throws. Errors from
        /// starting Excel land in the outer catch, and those during the copy, paste or save land in
        /// the inner one.
        /// </summary>
        public void export_data()
        {
            // Row 1 is kept free for the headers written after the paste, so the grid data starts
            // on row 2.
            int pasteRow = 2;

            try
            {
                Microsoft.Office.Interop.Excel._Application exApp = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel._Workbook exBook = exApp.Workbooks.Add();
                Microsoft.Office.Interop.Excel._Worksheet exSheet = null;
                exApp.Visible = false;
                exSheet = exBook.Sheets["Sheet1"];
                try
                {
                    // The clipboard must be filled before PasteSpecial, which pastes its current
                    // contents into the sheet.
                    copy_paste();
                    exBook = exApp.Workbooks.Add(Type.Missing);
                    exSheet = exBook.Worksheets[1];
                    // Selecting r makes the paste land at cell A2 of the new workbook's first
                    // sheet.
                    Microsoft.Office.Interop.Excel.Range r = exSheet.Cells[pasteRow, 1];
                    r.Select();
                    exSheet.PasteSpecial(r, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, true);
                    // Excel cells are 1-based, so grid column i goes to sheet column i + 1; column
                    // 0 lands in A1.
                    for (int i = 0; i < dgall.Columns.Count; i++)
                    {
                        exSheet.Cells[1, i + 1] = dgall.Columns[i].HeaderText;
                    }

                    exSheet.Rows.AutoFit();
                    exSheet.Columns.AutoFit();

                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "Excel files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
                    // FilterIndex is 1-based, so 2 preselects the All files entry.
                    sfd.FilterIndex = 2;
                    if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only the OK path saves; if the dialog is cancelled, nothing is saved, no
                        // success message is shown, and finally still quits Excel.
                        exBook.SaveAs(sfd.FileName,
                                       Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                        Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing,
                                       Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                        MessageBox.Show("Export Successful", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
                finally {
                    exApp.Quit();
                    exBook = null;
                    exSheet = null;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        
        }
        /// <summary>
        /// Replaces the grid's source with a fresh table on each call. The SELECT starts with the
        /// six fixed columns, adds columns for each checked item and ends with [CPO Name], which
        /// the Location tagging below depends on. An exception from Open is raised outside the try
        /// and reaches btnshow_Click; errors after it are shown in a message box, and the
        /// connection is closed in finally.
        /// </summary>
        public void load_data2()
        {
            DataTable dt = new DataTable();
            if (dt.Rows.Count > 0 || dt.Columns.Count >0 )
            {
                dt.Rows.Clear();
                dt.Columns.Clear();
            }

            string fixedColumns = "[Pub Pub Number], [Rel Release Number], [Poc Name], [Sec Name], [Pec Name], [Pic Name], ";


            // HDR=YES makes the first sheet row supply the column names that the bracketed names
            // in the query must match; IMEX=1 tells the ACE provider to read mixed-type columns as
            // text.
            string excelConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtsource.Text + @";Extended Properties=""Excel 12.0 Xml;HDR=YES;IMEX=1"";";

            OleDbConnection excelConnection = new OleDbConnection(excelConnectionString);
            excelConnection.Open();

            try
            {
                DataTable excelSheets = excelConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                // Only the first table in the provider's schema list is queried, so a workbook
                // with several sheets or named ranges is read from whichever comes first.
                string getExcelSheetName = excelSheets.Rows[0]["Table_Name"].ToString();

                StringBuilder queqry = new StringBuilder();
                // fixedColumns ends with a comma, and so does every appended item fragment, so the
                // list stays valid up to the closing [CPO Name]; with nothing checked, the query
                // selects only the fixed columns and [CPO Name].
                queqry.Append("SELECT " + fixedColumns + " ");
                foreach (Object itemChecked in checkedListBox1.Items)
                {
                    // The check state is looked up by the item's index, and comparing against the
                    // enum name "Checked" skips both unchecked and indeterminate items.
                    if (checkedListBox1.GetItemCheckState(checkedListBox1.Items.IndexOf(itemChecked)).ToString() == "Checked")
                    {

                        // Most items map to five columns named by prefix: checking Copy Edit
                        // selects [Org Copy Edit], [Rev Copy Edit], [P Copy Edit], [Act Copy Edit]
                        // and [Comm Copy Edit]. This item differs only in its P column, [P Data to
                        // Outsourcer2].
                        if (itemChecked.ToString() == "Data to Outsourcer")
                        {
                            queqry.Append(" [Org " + (itemChecked.ToString()) + "],");
                            queqry.Append(" [Rev " + (itemChecked.ToString()) + "],");
                            queqry.Append(" [P " + (itemChecked.ToString()) + "2],");
                            queqry.Append(" [Act " + (itemChecked.ToString()) + "],");
                            queqry.Append(" [Comm " + (itemChecked.ToString()) + "],");
                        }
                        else if (itemChecked.ToString() == "Lexis.com")
                        {
                            string lexisdcom = "Lexis#Com Live";
                            queqry.Append(" [Org " + (lexisdcom.ToString()) + "],");
                            queqry.Append(" [Rev " + (lexisdcom.ToString()) + "],");
                            queqry.Append(" [P " + (lexisdcom.ToString()) + "],");
                            queqry.Append(" [Act " + (lexisdcom.ToString()) + "],");
                            queqry.Append(" [Comm " + (lexisdcom.ToString()) + "],");


                            string lexisdcomchklst = "Lexis Qc Checklist";
                            queqry.Append(" [Org " + (lexisdcomchklst.ToString()) + "],");
                            queqry.Append(" [Rev " + (lexisdcomchklst.ToString()) + "],");
                            queqry.Append(" [P " + (lexisdcomchklst.ToString()) + "],");
                            queqry.Append(" [Act " + (lexisdcomchklst.ToString()) + "],");
                            queqry.Append(" [Comm " + (lexisdcomchklst.ToString()) + "],");
                        }

                        else if (itemChecked.ToString() == "Lexis Advance")
                        {
                            string ladv = "Lexis Advance Live";
                            queqry.Append(" [Org " + (ladv.ToString()) + "],");
                            queqry.Append(" [Rev " + (ladv.ToString()) + "],");
                            queqry.Append(" [P " + (ladv.ToString()) + "],");
                            queqry.Append(" [Act " + (ladv.ToString()) + "],");
                            queqry.Append(" [Comm " + (ladv.ToString()) + "],");


                            string ladvchklst = "Lexis Adv Qc Checklist";
                            queqry.Append(" [Org " + (ladvchklst.ToString()) + "],");
                            queqry.Append(" [Rev " + (ladvchklst.ToString()) + "],");
                            queqry.Append(" [P " + (ladvchklst.ToString()) + "],");
                            queqry.Append(" [Act " + (ladvchklst.ToString()) + "],");
                            queqry.Append(" [Comm " + (ladvchklst.ToString()) + "],");
                        }

                        else if (itemChecked.ToString() == "Infobase QC")
                        {
                            string infobaseqc = "Infobase Qc";
                            queqry.Append(" [Org " + (infobaseqc.ToString()) + "],");
                            queqry.Append(" [Rev " + (infobaseqc.ToString()) + "],");
                            queqry.Append(" [P " + (infobaseqc.ToString()) + "],");
                            queqry.Append(" [Act " + (infobaseqc.ToString()) + "],");
                            queqry.Append(" [Comm " + (infobaseqc.ToString()) + "],");

                            string infobaseqcchklst = "Infobase Qc Checklist";
                            queqry.Append(" [Org " + (infobaseqcchklst.ToString()) + "],");
                            queqry.Append(" [Rev " + (infobaseqcchklst.ToString()) + "],");
                            queqry.Append(" [P " + (infobaseqcchklst.ToString()) + "],");
                            // In this group the Act column alone carries the 2 suffix.
                            queqry.Append(" [Act " + (infobaseqcchklst.ToString()) + "2],");
                            queqry.Append(" [Comm " + (infobaseqcchklst.ToString()) + "],");

                            string infobase4xgold = "Infobase 4xgold";
                            queqry.Append(" [Org " + (infobase4xgold.ToString()) + "],");
                            queqry.Append(" [Rev " + (infobase4xgold.ToString()) + "],");
                            queqry.Append(" [P " + (infobase4xgold.ToString()) + "],");
                            queqry.Append(" [Act " + (infobase4xgold.ToString()) + "],");
                            queqry.Append(" [Comm " + (infobase4xgold.ToString()) + "],");
                        }

                        else if (itemChecked.ToString() == "eBook")
                        {
                            string ebookconv = "E Book Conversion";
                            queqry.Append(" [Org " + (ebookconv.ToString()) + "],");
                            queqry.Append(" [Rev " + (ebookconv.ToString()) + "],");
                            queqry.Append(" [P " + (ebookconv.ToString()) + "],");
                            queqry.Append(" [Act " + (ebookconv.ToString()) + "],");
                            queqry.Append(" [Comm " + (ebookconv.ToString()) + "],");


                            string ebooklive = "E Book Live";
                            queqry.Append(" [Org " + (ebooklive.ToString()) + "],");
                            queqry.Append(" [Rev " + (ebooklive.ToString()) + "],");
                            queqry.Append(" [P " + (ebooklive.ToString()) + "],");
                            queqry.Append(" [Act " + (ebooklive.ToString()) + "],");
                            queqry.Append(" [Comm " + (ebooklive.ToString()) + "],");


                            string ebookqc = "E Book Qc";
                            queqry.Append(" [Org " + (ebookqc.ToString()) + "],");
                            queqry.Append(" [Rev " + (ebookqc.ToString()) + "],");
                            queqry.Append(" [P " + (ebookqc.ToString()) + "],");
                            queqry.Append(" [Act " + (ebookqc.ToString()) + "],");
                            queqry.Append(" [Comm " + (ebookqc.ToString()) + "],");


                            string ebookchklst = "Ebook Qc Checklist";
                            queqry.Append(" [Org " + (ebookchklst.ToString()) + "],");
                            queqry.Append(" [Rev " + (ebookchklst.ToString()) + "],");
                            queqry.Append(" [P " + (ebookchklst.ToString()) + "],");
                            queqry.Append(" [Act " + (ebookchklst.ToString()) + "],");
                            queqry.Append(" [Comm " + (ebookchklst.ToString()) + "],");
                        }

                        else
                        {
                            queqry.Append(" [Org " + (itemChecked.ToString()) + "],");
                            queqry.Append(" [Rev " + (itemChecked.ToString()) + "],");
                            queqry.Append(" [P " + (itemChecked.ToString()) + "],");
                            queqry.Append(" [Act " + (itemChecked.ToString()) + "],");
                            queqry.Append(" [Comm " + (itemChecked.ToString()) + "],");
                        }
                    }
                }

                // All four branches close the list with [CPO Name] and keep rows whose status is
                // not SHIPPED and whose Org, Rev or P Author date has a year above 2016. Only My
                // Team narrows the rows further in the query; the MNL and ILO choices are filtered
                // after the fill. If no radio button is checked, no FROM clause is appended, which
                // btnshow_Click prevents.
                if (rbtnSSmy.Checked == true)
                {
                    // The sheet name is stripped of surrounding single quotes and wrapped again as
                    // ['name'], so a quoted name such as 'Data Sheet$' and a bare Sheet1$ both end
                    // up in the same form.
                    queqry.Append(" [CPO Name] FROM ['" + getExcelSheetName.Trim(new Char[] { '\'' }) + "'] WHERE [Cpo Name] = ? AND [Rest Status Code] <> 'SHIPPED' AND (YEAR([Org Author]) > '2016' OR YEAR([Rev Author]) > '2016' OR YEAR([P Author]) > '2016') ");
            
                }
                else if (rbtnSSmnl.Checked == true)
                {
                    queqry.Append(" [CPO Name] FROM ['" + getExcelSheetName.Trim(new Char[] { '\'' }) + "'] WHERE [Rest Status Code] <> 'SHIPPED' AND (YEAR([Org Author]) > '2016' OR YEAR([Rev Author]) > '2016' OR YEAR([P Author]) > '2016') ");
                }

                else if (rbtnSSilo.Checked == true)
                {
                    queqry.Append(" [CPO Name] FROM ['" + getExcelSheetName.Trim(new Char[] { '\'' }) + "'] WHERE [Rest Status Code] <> 'SHIPPED' AND (YEAR([Org Author]) > '2016' OR YEAR([Rev Author]) > '2016' OR YEAR([P Author]) > '2016') ");
                }
                else if(rbtnSSall.Checked == true)
                {
                    queqry.Append(" [CPO Name] FROM ['" + getExcelSheetName.Trim(new Char[] { '\'' }) + "'] WHERE [Rest Status Code] <> 'SHIPPED' AND (YEAR([Org Author]) > '2016' OR YEAR([Rev Author]) > '2016' OR YEAR([P Author]) > '2016') ");
                }

                OleDbDataAdapter adapter = new OleDbDataAdapter(queqry.ToString(), excelConnection);
                if (rbtnSSmy.Checked == true)
                {
                    // OleDb binds parameters by position, so this value fills the single ? in the
                    // My Team query; the @CpoName name itself is not matched.
                    adapter.SelectCommand.Parameters.AddWithValue("@CpoName", formlogin.username);
                }
                adapter.Fill(dt);
                // Location is added after Fill, so it is empty for every row until the loop below
                // sets it.
                dt.Columns.Add("Location", typeof(string));

                // Each row whose CPO Name is one of the listed names gets MNL or ILO; any other
                // name leaves Location as DBNull, which reads as an empty string.
                foreach (DataRow row in dt.Rows)
                {
                    if (row["CPO Name"].ToString() == "Doe,Alex Sample" || row["CPO Name"].ToString() == "Roe,Jane" || row["CPO Name"].ToString() == "Poe,Mark Example" || row["CPO Name"].ToString() == "Lee,Sam Test")
                    {
                        row["Location"] = "MNL";
                    }

                    else if (row["CPO Name"].ToString() == "Fox,Kim Demo" || row["CPO Name"].ToString() == "Ray,Lou Placeholder" || row["CPO Name"].ToString() == "Kay,Max Fictional")
                    {
                        row["Location"] = "ILO";
                    }
                }

                // Fill leaves rows unchanged, so Delete only marks them deleted, the foreach over
                // Rows can continue, and the grid's default view hides the marked rows. Rows with
                // no Location are kept under both MNL and ILO.
                if(rbtnSSmnl.Checked == true)
                {
                    //Delete the things which are not MNL
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Location"].ToString() == "ILO")
                        {
                            row.Delete();
                        }
                    }
                }

                else if(rbtnSSilo.Checked == true)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Location"].ToString() == "MNL")
                        {
                            row.Delete();
                        }
                    }
                }

                // The grid is bound only when every step above succeeded; on an exception it keeps
                // its earlier source.
                dgall.DataSource = dt;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            finally
            {
                excelConnection.Close();
            }
            // Runs after finally on whatever columns the grid holds, including after a failed
            // load, so clicking a header never reorders rows.
            foreach (DataGridViewColumn dc in dgall.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

        }
        /// <summary>
        /// Paints the Location cell red on each MNL row, while rows tagged ILO or left empty keep
        /// the default colour. It reads the Location column that load_data2 adds, so it must run
        /// after a successful load.
        /// </summary>
        public void check_due_today()
        {
            foreach (DataGridViewRow row in dgall.Rows)
            {
                if (row.Cells["Location"].Value.ToString() == "MNL")
                {
                    row.Cells["Location"].Style.BackColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// GetClipboardContent returns null when no cells are selected, as with an empty grid. In
        /// that case the clipboard is cleared, so the later paste takes nothing that it held before.
        /// Passing true keeps the data on the clipboard after the application exits.
        /// </summary>
        public void copy_paste()
        {
            // GetClipboardContent copies only selected cells, so every cell is selected first.
            dgall.SelectAll();
            DataObject dataObj  = dgall.GetClipboardContent();
        

            if (dataObj != null)
                Clipboard.SetDataObject(dataObj, true);
            else
                Clipboard.Clear();
           
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnreport_Click(object sender, EventArgs e)
        {
            export_data();
        }

        /// <summary>
        /// The four category handlers are empty; the checked state is read only when Load Data is
        /// clicked.
        /// </summary>
        private void rbtnSSmy_CheckedChanged(object sender, EventArgs e)
        {
          
        }

        private void rbtnSSmnl_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void rbtnSSilo_CheckedChanged(object sender, EventArgs e)
        {
         
        }

        private void rbtnSSall_CheckedChanged(object sender, EventArgs e)
        {
         
        }

        private void btnshow_Click(object sender, EventArgs e)
        {
            // Without a category, load_data2 would append no FROM clause, so loading is refused
            // here.
            if (rbtnSSall.Checked == false && rbtnSSilo.Checked == false && rbtnSSmnl.Checked == false && rbtnSSmy.Checked == false)
            {
                MessageBox.Show("Please select a category");
            }
            else
            {
                load_data2();
                check_due_today();
            }
            // Runs even when no category was chosen, showing the count for the grid as it stands;
            // since adding rows is disabled and deleted rows are hidden, the count matches the
            // visible data rows.
            lblrowcount.Text = dgall.Rows.Count.ToString();
        }

        private void btncheckall_Click(object sender, EventArgs e)
        {
            // Checking every item changes only the list; the grid reloads only when Load Data is
            // clicked.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }
        }

        private void btnuncheckall_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, false);
            }
        }
    }
}
