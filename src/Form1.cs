/*
 * Drives a form that loads a DXF or CSV file, lays the parts out on a spreadsheet grid built from
 * a shared Excel template, and keeps a master list of ordered parts in a Shift_JIS CSV file.
 * Choosing a file runs StartProcess, which branches on the extension: CSV input goes through the
 * master reader and the CSV reader, while any other extension goes through the CAD reader and a
 * summary of the data names it found. The grid holds pages stacked vertically, ROW_IN_ONEPAGE rows
 * each, and CopyPageDataToMaster reads those pages back into master records. SaveMasterCsvFile
 * rebuilds the master list from the file and the grid, backs up the old file and rewrites it.
 */
using CsvHelper;
using CsvHelper.Configuration;

using IxMilia.Dxf;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using unvell.ReoGrid;
using unvell.ReoGrid.Events;

namespace DxfFileExtrator
{
    public partial class Form1 : Form
    {
        private string sCadFileName = "";
        private int totalpage = 1;
        /// <summary>
        /// Height of one page on the grid: page k starts at row (k - 1) * 41, and the grid is reset
        /// to exactly this many rows, so a fresh grid holds a single page.
        /// </summary>
        private int ROW_IN_ONEPAGE = 41;
        private int COLUMN_COUNT = 29;
        private int START_ROW = 1;
        /// <summary>
        /// Master records. ReadMasterCvsFile replaces this list with the file's rows,
        /// AddObjToMaster appends new ones, and SaveMasterCsvFile writes the whole list back out.
        /// </summary>
        private List<MasterObj> listMasterObj = new List<MasterObj>();
        public List<GroupBox> dxGroupBox = new List<GroupBox>();

        /// <summary>
        /// Base objects created in AddObjToMaster. Each one is also linked back from the CsvEntity
        /// it was built from, and the list is emptied before every CSV load.
        /// </summary>
        private List<CsvBaseObj> listBaseObj = new List<CsvBaseObj>();
        /// <summary>
        /// Filled by ReadFromCadFile for the non-CSV path, then sorted and shown in dataGridView1
        /// as the per-data-name check result.
        /// </summary>
        private List<ResultObj> listDataNameResult = new List<ResultObj>();
        /// <summary>
        /// In-memory copy of the template. It is loaded in InitGridControl, and its first sheet is
        /// the source of contentOfTemplate.
        /// </summary>
        private IWorkbook workbook = ReoGridControl.CreateMemoryWorkbook();
        private Dictionary<string, string> mapSymble2Size = new Dictionary<string, string>();
        private Dictionary<int, bool> mapRow2Source = new Dictionary<int, bool>();
        private Dictionary<int, List<CsvBaseObj>> mapRow2Base = new Dictionary<int, List<CsvBaseObj>>();
        private CellPosition sSelectedCell;
        private List<string> listDataNameHasSummary = new List<string>();
        private FileInfo fileTemplate;
        private ExcelPackage excelPackage1;
        private ExcelWorkbook excelWorkBook1;
        private ExcelWorksheet excelWorksheet1;
        private bool checkAllPage = false;
        private bool checkAllCompare = true;
        /// <summary>
        /// Block A1:AE41 of the template's first sheet, captured once in the constructor after the
        /// template has been loaded.
        /// </summary>
        private PartialGrid contentOfTemplate;

        private IContainer components;
        private TextBox textBox1;
        private Button buttonBrowseFile;
        private Label label3;
        private ComboBox comboBoxPagePrefix;
        private Label label4;
        private ComboBox comboBoxMgrNo;
        private Label label5;
        private Label label6;
        private ComboBox comboBoxShortName;
        private ComboBox comboBoxTatekata;
        private Label label7;
        private ComboBox comboBoxShipto;
        private Label label8;
        private ComboBox comboBoxCate;
        private Label label9;
        private ComboBox comboBoxPaintName;
        private Label label10;
        private ComboBox comboBoxJobNo;
        private Label label11;
        private ComboBox comboBoxJobName;
        private Label label12;
        private ComboBox comboBoxJobSymble;
        private Label label14;
        private TextBox textBoxTanto;
        private Label label15;
        private TextBox textBoxGroup;
        private Label label16;
        private ComboBox comboBoxJobDetail;
        private TextBox textBoxPageNo;
        private TextBox textBoxItaheight;
        private Label label23;
        private System.Windows.Forms.GroupBox groupBox2;
        private CheckBox checkBoxCategory;
        private CheckBox checkBoxShipTo;
        private CheckBox checkBoxGroup;
        private CheckBox checkBoxTatekata;
        private CheckBox checkBoxPaint;
        private ComboBox comboBoxPartName;
        private Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private CheckBox checkBoxPoPaint;
        private CheckBox checkBoxPoTatekata;
        private CheckBox checkboxPoShipto;
        private CheckBox checkBoxPoGroup;
        private CheckBox checkBoxPoCategory;
        private CheckBox checkBoxPoDataName;
        private CheckBox checkBoxPoKoku;
        private CheckBox checkBoxPomateral;
        private CheckBox checkBoxPoJoint;
        private CheckBox checkBoxPoSizeino;
        private Button buttonAllCompare;
        private Button buttonCheckAllPage;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TextBox textBoxBolt;
        private Button buttonBolt;
        private Label label13;
        private ListBox listBoxBolt;
        private TextBox textBoxShort;
        private Button buttonShort;
        private Label label22;
        private ListBox listBoxShort;
        private TextBox textBoxkaisaki;
        private Button buttonKaisaki;
        private TextBox textBoxmage;
        private Button buttonMage;
        private TextBox textBoxSaki;
        private Button buttonSaki;
        private TextBox textBoxWusiro;
        private Button buttonWusiro;
        private TextBox textBoxGumi;
        private Button buttonGumi;
        private ListBox listBoxgumi;
        private Label label21;
        private ListBox listBoxWusiro;
        private Label label20;
        private ListBox listBoxsaki;
        private Label label19;
        private Label label18;
        private ListBox listBoxKaisaki;
        private ListBox listBoxMage;
        private Label label17;
        private TextBox textBoxNoShort;
        private Button buttonNoShort;
        private Label label24;
        private ListBox listBoxNoShort;
        private TextBox textBoxExcludeItaheight;
        private Button buttonExcludeItaheight;
        private Label label25;
        private ListBox listBoxExcludeItaHeight;
        private Button button8;
        private Button button7;
        private Button button6;
        private Button button5;
        private Button button4;
        private Button button3;
        private Button button2;
        private Button button1;
        private Button buttonDelSaki;
        private Button button10;
        private TextBox textBoxExcludeBolt;
        private Button button11;
        private Label label26;
        private ListBox listBoxExcludeBolt;
        private ReoGridControl reoGridControl1;
        private Panel panel1;
        private Button buttonAllClear;
        private Button buttonSave;
        private Button buttonUpdate;
        private Button buttonAddPage;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem deleteThisPageToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private TextBox textBoxSizeRef;
        private Button buttonSizeRefence;
        private CheckBox checkBoxSize;
        private Button buttonOutputDivid;
        private Button buttonDeleteNakanuki;
        private TextBox textBoxNakanuki;
        private Button buttonAddNakanuki;
        private ListBox listBoxNakanuki;
        private Label label1;
        private CheckBox checkBoxPageOrder;
        private Button buttonDeletePageOrder;
        private Button buttonSavePageOrder;
        private Button buttonAddPartNameToPageOrder;
        private TextBox textBoxPartNamePageOrder;
        private ListBox listBoxPartNameOfPageOrder;
        private Button buttonMoveDown;
        private Button buttonMoveUp;
        private CheckBox checkBoxKoku;
        private DataGridView dataGridView1;
        private Label label27;
        private ListBox listBoxDuplicate;
        private Label labelTotalCount;
        private ProgressBar progressBar1;

        public Form1()
        {
            InitializeComponent();

            // The folders are created before anything touches the relative paths. InitGridControl
            // must run before the partial grid is taken, because it is what loads the template
            // into workbook.
            CreateFolder();
            InitGridControl();
            // Relative paths resolve against the current directory, so the template must sit in a
            // template folder below it; EPPlus opens the same file that InitGridControl loaded
            // into the grids.
            fileTemplate = new FileInfo(@"./template/template.xlsx");
            excelPackage1 = new ExcelPackage(fileTemplate);
            excelWorkBook1 = excelPackage1.Workbook;
            excelWorksheet1 = excelWorkBook1.Worksheets.First();
            contentOfTemplate = workbook.Worksheets[0].GetPartialGrid("A1:AE41");
        }

        #region event
        #region main control event
        #endregion
        #region Init control
        /// <summary>
        /// define column with size
        /// define rowcount
        /// </summary>
        public void InitGridControl()
        {
            // The template is loaded twice: into the hidden memory workbook, which keeps a clean
            // copy, and into the visible control, which the user edits. Reloading the control
            // discards everything already placed on it.
            workbook.Load("./template/template.xlsx");
            reoGridControl1.Load("./template/template.xlsx");

            var sheet = reoGridControl1.CurrentWorksheet;

            // Column 18 gets width 10, and the 12 columns from 19 to 30 get width 0, which hides
            // them while their cells stay readable.
            sheet.SetColumnsWidth(18, 1, 10);
            sheet.SetColumnsWidth(19, 12, 0);
            // Column P (weight) on the detail rows 13 to 41 of the first page shows one decimal
            // place and no thousands separator.
            sheet.SetRangeDataFormat("P13:P41", unvell.ReoGrid.DataFormat.CellDataFormatFlag.Number,
                new unvell.ReoGrid.DataFormat.NumberDataFormatter.NumberFormatArgs
                {
                    UseSeparator = false,
                    DecimalPlaces = 1
                });
            // Fixes the grid at 31 columns (0 to 30, so the hidden block ends at the last column)
            // and one page of rows; pages added later extend the row count.
            sheet.ColumnCount = 31;
            sheet.RowCount = ROW_IN_ONEPAGE;
            sheet.CellMouseDown += sheet_CellMouseDown;
            // Hides the sheet tabs, so the user only ever sees the current worksheet, which is the
            // one every read and write here uses.
            reoGridControl1.SetSettings(WorkbookSettings.View_ShowSheetTabControl, false);
        }
        #endregion

        private void buttonBrowseFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Title = "Select A dxf or csv  File";
            open.Filter = "CAD Files  (*.dxf;*.csv)|*.dxf;*.csv|すべてのファイル(*.*)|*.*";
            if (open.ShowDialog() == DialogResult.OK)
            {
                this.textBox1.Text = open.FileName;
                sCadFileName = open.FileName;
                FileInfo fileInfo = new FileInfo(sCadFileName);
                // The path is already stored in sCadFileName and textBox1 at this point. If the
                // file is locked, only the message is shown and nothing is processed.
                if (IsFileinUse(fileInfo))
                {
                    MessageBox.Show("ファイルを閉じてください");
                    return;
                }
                StartProcess();
            }
        }

        private void AllClear()
        {
            // Reloads the template into both grids and drops the page count back to 1, so that the
            // row-based page math matches the single-page grid again.
            InitGridControl();
            totalpage = 1;
            textBox1.Text = "";
            sCadFileName = "";
            this.listMasterObj.Clear();
            mapRow2Source.Clear();
            mapRow2Base.Clear();
            labelTotalCount.Text = "";
            dataGridView1.DataSource = null;
            listBoxDuplicate.Items.Clear();
        }

        private void StartProcess()
        {
            if (string.IsNullOrEmpty(sCadFileName))
            {
                MessageBox.Show("注文書ファイル及びCADファイルを指定してください");
                return;
            }
            // Each header combo box adds whatever was typed into it to its own item list if it is
            // not there yet, so values used once can be picked again later in the session.
            if (!this.comboBoxPagePrefix.Items.Contains(this.comboBoxPagePrefix.Text))
            {
                this.comboBoxPagePrefix.Items.Add(this.comboBoxPagePrefix.Text);
            }

            if (!this.comboBoxShipto.Items.Contains(this.comboBoxShipto.Text))
            {
                this.comboBoxShipto.Items.Add(this.comboBoxShipto.Text);
            }
            if (!this.comboBoxShortName.Items.Contains(this.comboBoxShortName.Text))
            {
                this.comboBoxShortName.Items.Add(this.comboBoxShortName.Text);
            }
            if (!this.comboBoxPaintName.Items.Contains(this.comboBoxPaintName.Text))
            {
                this.comboBoxPaintName.Items.Add(this.comboBoxPaintName.Text);
            }
            if (!this.comboBoxCate.Items.Contains(this.comboBoxCate.Text))
            {
                this.comboBoxCate.Items.Add(this.comboBoxCate.Text);
            }
            if (!this.comboBoxMgrNo.Items.Contains(this.comboBoxMgrNo.Text))
            {
                this.comboBoxMgrNo.Items.Add(this.comboBoxMgrNo.Text);
            }
            if (!this.comboBoxJobSymble.Items.Contains(this.comboBoxJobSymble.Text))
            {
                this.comboBoxJobSymble.Items.Add(this.comboBoxJobSymble.Text);
            }
            if (!this.comboBoxJobNo.Items.Contains(this.comboBoxJobNo.Text))
            {
                this.comboBoxJobNo.Items.Add(this.comboBoxJobNo.Text);
            }
            if (!this.comboBoxJobName.Items.Contains(this.comboBoxJobName.Text))
            {
                this.comboBoxJobName.Items.Add(this.comboBoxJobName.Text);
            }
            if (!this.comboBoxJobDetail.Items.Contains(this.comboBoxJobDetail.Text))
            {
                this.comboBoxJobDetail.Items.Add(this.comboBoxJobDetail.Text);
            }
            if (!this.comboBoxTatekata.Items.Contains(this.comboBoxTatekata.Text))
            {
                this.comboBoxTatekata.Items.Add(this.comboBoxTatekata.Text);
            }
            progressBar1.Visible = true;
            FileInfo fileInfo = new FileInfo(sCadFileName);
            // The extension match ignores case, so ".CSV" also takes this branch; every other
            // extension, not only .dxf, goes to the CAD reader.
            if (string.Compare(fileInfo.Extension, ".csv", true) == 0)
            {
                // Clears the old base objects so that CSV records are not appended to those of an
                // earlier load. The master file is read first, then the CSV, and any exception
                // from either only produces a message box.
                listBaseObj.Clear();
                try
                {
                    ReadMasterCvsFile();
                    ReadFromCsvFile();
                }
                catch (Exception k)
                {
                    MessageBox.Show(k.Message);
                }

            }
            else
            {
                listDataNameResult.Clear();
                ReadFromCadFile();
                // The first sort puts entries in plain string order. OrderBy is stable, so among
                // names that CustomComparer treats as equal, that string order is kept.
                listDataNameResult.Sort(delegate (ResultObj a, ResultObj b)
                {
                    return string.Compare(a.dataName, b.dataName);
                });
                listDataNameResult = listDataNameResult.OrderBy(x => x.dataName, new CustomComparer()).ToList();

                BindingSource bindingSource = new BindingSource();


                // Wrapping the list in a BindingList behind a BindingSource lets dataGridView1
                // show one row per ResultObj.
                bindingSource.DataSource = new BindingList<ResultObj>(listDataNameResult);
                dataGridView1.DataSource = bindingSource;
                string s = "";
                s = "符号名数　: " + listDataNameResult.Count.ToString();
                s = s + " NG数: " + listDataNameResult.Count(x => x.Result == "NG").ToString();
                // list keeps the first entry of each data name. Except removes those entries,
                // using ResultObj's default equality, and regrouping leaves one entry per name
                // that occurs more than once. Example: names A, A, A, B give list {A1, B}, then
                // {A2, A3}, then {A2}, so count1 is 1.
                List<ResultObj> list = listDataNameResult.GroupBy(x => x.dataName).Select(g => g.First()).ToList();
                List<ResultObj> list1 = listDataNameResult.Except(list).GroupBy(x => x.dataName).Select(g => g.First()).ToList();
                int count1 = list1.Count();
                s = s + "  同符号種類:" + count1.ToString();
                // The label turns red when any data name repeats or any entry failed with "NG";
                // otherwise it goes back to the normal text colour.
                if (count1 > 0 || listDataNameResult.Count(x => x.Result == "NG") > 0)
                {
                    labelTotalCount.ForeColor = Color.Red;
                }
                else
                {
                    labelTotalCount.ForeColor = SystemColors.WindowText;
                }
                this.labelTotalCount.Text = s;

                // The duplicate list box is rebuilt from scratch on each load and holds one line
                // per repeated data name.
                listBoxDuplicate.Items.Clear();
                foreach (var obj in list1)
                {
                    listBoxDuplicate.Items.Add(obj.dataName);
                }

                // Runs only after the summary label and the duplicate list have been filled.
                CheckDuplicate();

            }
            // The progress bar is shown only while StartProcess is working.
            progressBar1.Visible = false;
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {

        }





        public void ReadMasterCvsFile()
        {
            // When the master file exists, its rows replace the whole list. When it does not, the
            // list is simply emptied, so callers always start from the file's contents or from
            // nothing.
            if (File.Exists(@"./Masterfile/注文済一覧表.csv"))
            {
                // Parsing uses the ja-JP culture. Setting both callbacks to null stops CsvHelper
                // from throwing when the file lacks a header or field that MasterObj declares;
                // those members just keep their defaults.
                var conf = new CsvConfiguration(new CultureInfo("ja-JP", false))
                {
                    MissingFieldFound = null,
                    HeaderValidated = null,
                };
                // The file is read as Shift_JIS, the same encoding SaveMasterCsvFile writes, so
                // the two must change together.
                using (var reader = new StreamReader(@"./Masterfile/注文済一覧表.csv", Encoding.GetEncoding("SHIFT_JIS")))
                using (var csv = new CsvReader(reader, conf))
                {
                    this.listMasterObj = csv.GetRecords<MasterObj>().ToList();
                }
                return;
            }
            listMasterObj.Clear();


        }

        public void SaveMasterCsvFile()
        {
            try
            {
                bool bFromDXF = false;
                // Marks the run as DXF-based only when a file name is set and its extension is
                // .dxf, ignoring case; the pages written below are then tagged "DXF".
                if (!string.IsNullOrWhiteSpace(sCadFileName) && string.Compare(new FileInfo(sCadFileName).Extension, ".dxf", true) == 0)
                {
                    bFromDXF = true;
                }
                // With no file loaded or a DXF loaded, the master list is rebuilt as file contents
                // plus every grid page from 1 to totalpage. After a CSV load, the list already in
                // memory is written unchanged.
                if (string.IsNullOrWhiteSpace(sCadFileName) || bFromDXF)
                {
                    listMasterObj.Clear();
                    ReadMasterCvsFile();
                    for (int k = 1; k <= totalpage; k++)
                    {

                        var list = CopyPageDataToMaster(k, bFromDXF);
                        this.listMasterObj.AddRange(list);
                    }
                }

                // Nothing is written when the list is empty, so an empty run never replaces an
                // existing master file.
                if (listMasterObj.Count > 0)
                {
                    // The current file is copied aside with a second-resolution timestamp before
                    // being overwritten. If a copy with the same name already exists, File.Copy
                    // throws and the catch below shows the message.
                    if (File.Exists(@"./Masterfile/注文済一覧表.csv"))
                    {
                        string sTime = DateTime.Now.ToString("yyyyMMddHHmmss");
                        string sNew = "./Masterfile/注文済一覧表(" + sTime + ").csv";
                        File.Copy(@"./Masterfile/注文済一覧表.csv", sNew);
                    }
                    // The last constructor argument is leaveOpen = false, so disposing the
                    // CsvWriter also closes the StreamWriter and the file handle. The file is
                    // overwritten, not appended to.
                    using (var csv = new CsvWriter(new StreamWriter(@"./Masterfile/注文済一覧表.csv", false, Encoding.GetEncoding("SHIFT_JIS")), new CultureInfo("ja-JP", false), false))
                    {
                        csv.WriteRecords(this.listMasterObj);
                    }

                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        private List<MasterObj> CopyPageDataToMaster(int Page, bool bFromDXF = false)
        {
            List<MasterObj> list = new List<MasterObj>();
            var sheet = reoGridControl1.CurrentWorksheet;
            // Row offset of the page on the single stacked sheet: page 1 gives 0, and page 2 gives
            // 41, so its detail rows run from 53 to 80.
            int a = Page * ROW_IN_ONEPAGE - ROW_IN_ONEPAGE;
            // A page has at most 28 detail rows, rows a + 12 to a + 39. Reading stops at the first
            // row whose column-1 data name is empty, so rows below a gap are never read.
            for (int i = 1; i <= 28; i++)
            {
                if (sheet[a + 11 + i, 1] == null)
                {
                    break;
                }

                MasterObj masterObj = new MasterObj();
                if (bFromDXF)
                {
                    masterObj.MasterFlag = "DXF";
                }
                // Header cells from rows a + 2 to a + 9 are read again for every detail row, so
                // each record on a page carries the same page number, No, size reference,
                // destination, category, paint, Koku and group. PageNo joins columns 1 and 2 of
                // row a + 2 with no separator.
                if (sheet[a + 2, 1] != null)
                {
                    if (sheet[a + 2, 2] != null)
                    {
                        masterObj.PageNo = sheet[a + 2, 1].ToString() + sheet[a + 2, 2].ToString();
                    }
                    else
                    {
                        masterObj.PageNo = sheet[a + 2, 1].ToString();
                    }

                }

                if (sheet[a + 3, 16] != null)
                {
                    masterObj.No = sheet[a + 3, 16].ToString();
                }

                if (sheet[a + 11 + i, 1] != null)
                {
                    masterObj.dataName = sheet[a + 11 + i, 1].ToString();
                }
                if (sheet[a + 11 + i, 2] != null)
                {
                    masterObj.materal = sheet[a + 11 + i, 2].ToString();
                }
                if (sheet[a + 11 + i, 16] != null)
                {
                    masterObj.PartName = sheet[a + 11 + i, 16].ToString();
                }

                if (sheet[a + 11 + i, 17] != null)
                {
                    masterObj.Remarks = sheet[a + 11 + i, 17].ToString();
                }

                if (sheet[a + 6, 1] != null)
                {
                    masterObj.sizeRef = sheet[a + 6, 1].ToString();
                }

                if (sheet[a + 5, 7] != null)
                {
                    masterObj.Tataketa = sheet[a + 5, 7].ToString();
                }
                if (sheet[a + 5, 11] != null)
                {
                    masterObj.shipTo = sheet[a + 5, 11].ToString();
                }
                if (sheet[a + 6, 7] != null)
                {
                    masterObj.Category = sheet[a + 6, 7].ToString();
                }
                if (sheet[a + 6, 11] != null)
                {
                    masterObj.PaintName = sheet[a + 6, 11].ToString();
                }
                // The material type is fixed to "PL" for every record read back from the grid.
                masterObj.materalType = "PL";
                if (sheet[a + 8, 15] != null)
                {
                    masterObj.Koku = sheet[a + 8, 15].ToString();
                    Console.WriteLine(masterObj.Koku);
                }
                if (sheet[a + 9, 17] != null)
                {
                    masterObj.Group = sheet[a + 9, 17].ToString();
                    Console.WriteLine(masterObj.Group);
                }
                // The size is built only when all three cells are present, in the order column 3,
                // column 5, column 7; for example 12, 200 and 450 give "12x200x450".
                if (sheet[a + 11 + i, 7] != null && sheet[a + 11 + i, 5] != null && sheet[a + 11 + i, 3] != null)
                {
                    masterObj.sizeInfo = sheet[a + 11 + i, 3].ToString() + "x" + sheet[a + 11 + i, 5].ToString() + "x" + sheet[a + 11 + i, 7].ToString();
                }
                if (sheet[a + 11 + i, 8] != null)
                {
                    masterObj.count = sheet[a + 11 + i, 8].ToString();
                }
                // Op is built by appending codes in a fixed order: M, S, A and K for "〇" in
                // columns 9 to 12, then the characters found in column 13, then N for column 14.
                // For example, "〇" in columns 9 and 11 with "先" in column 13 gives "MA先".
                if (sheet[a + 11 + i, 9] != null && sheet[a + 11 + i, 9].ToString() == "〇")
                {
                    masterObj.Op += "M";
                }
                if (sheet[a + 11 + i, 10] != null && sheet[a + 11 + i, 10].ToString() == "〇")
                {
                    masterObj.Op += "S";
                }
                if (sheet[a + 11 + i, 11] != null && sheet[a + 11 + i, 11].ToString() == "〇")
                {
                    masterObj.Op += "A";
                }
                if (sheet[a + 11 + i, 12] != null && sheet[a + 11 + i, 12].ToString() == "〇")
                {
                    masterObj.Op += "K";
                }
                // Column 13 is checked with Contains, so one cell can add several of the three
                // characters, always in the order 先, 後, 組.
                if (sheet[a + 11 + i, 13] != null)
                {
                    if (sheet[a + 11 + i, 13].ToString().Contains("先"))
                    {
                        masterObj.Op += "先";
                    }
                    if (sheet[a + 11 + i, 13].ToString().Contains("後"))
                    {
                        masterObj.Op += "後";
                    }
                    if (sheet[a + 11 + i, 13].ToString().Contains("組"))
                    {
                        masterObj.Op += "組";
                    }
                }

                if (sheet[a + 11 + i, 14] != null && sheet[a + 11 + i, 14].ToString() == "〇")
                {
                    masterObj.Op += "N";
                }
                if (sheet[a + 11 + i, 15] != null)
                {
                    masterObj.Weight = sheet[a + 11 + i, 15].ToString();
                }
                list.Add(masterObj);
            }
            return list;
        }
        public void CreateFolder()
        {
            // All three folders are created under the current directory, which is the base of
            // every relative path in the form; Masterfile has to exist before the master CSV can
            // be written.
            string baseDirectory = Environment.CurrentDirectory;
            string destinationDirectory = Path.Combine(baseDirectory, @"Output");

            // ターゲットのフォルダがなければ
            if (!(Directory.Exists(destinationDirectory)))
            {
                // ターゲットのフォルダを作る
                Directory.CreateDirectory(destinationDirectory);
            }
            destinationDirectory = Path.Combine(baseDirectory, @"setting");

            // ターゲットのフォルダがなければ
            if (!(Directory.Exists(destinationDirectory)))
            {
                // ターゲットのフォルダを作る
                Directory.CreateDirectory(destinationDirectory);
            }
            destinationDirectory = Path.Combine(baseDirectory, @"Masterfile");

            // ターゲットのフォルダがなければ
            if (!(Directory.Exists(destinationDirectory)))
            {
                // ターゲットのフォルダを作る
                Directory.CreateDirectory(destinationDirectory);
            }
        }

        public void AddObjToMaster(CsvEntity objInput, bool masterFlag = true)
        {
            MasterObj obj = new MasterObj();
            // A fresh Guid is stored on both the master record and the input entity, which is what
            // ties each CsvEntity to the master row created from it.
            obj.guid = Guid.NewGuid();
            objInput.guidOfMaster = obj.guid;
            obj.Kai = objInput.Kai;
            obj.Koku = objInput.Koku;
            obj.PSymble = objInput.PSymble;
            obj.No = objInput.No;
            obj.dataName = objInput.dataName;
            obj.materal = objInput.GetMateralWithoutDot();
            obj.materalType = objInput.materalType;
            obj.sizeInfo = objInput.sizeInfo;
            obj.Joint = objInput.Joint;
            try
            {
                obj.Length = Convert.ToDouble(objInput.Length);
            }
            catch
            {
                obj.Length = 0;
            }

            obj.count = objInput.count;
            obj.Tanyimesetsu = objInput.Tanyimesetsu;
            obj.WeightUnit = objInput.UnitWeight;
            obj.Weight = objInput.Weight;
            obj.PartName = objInput.PartName;
            obj.Bun = objInput.Bun;
            obj.JIa = objInput.JIa;
            obj.Qie = objInput.Qie;
            obj.Op = objInput.Op;
            obj.BuzaiName = objInput.BuzaiName;
            obj.Category = objInput.Category;
            obj.Group = objInput.Group;
            obj.PaintName = objInput.PaintName;
            obj.shipTo = objInput.shipTo;
            obj.Tataketa = objInput.Tataketa;
            obj.JIe = objInput.JIe;
            obj.Remarks = objInput.Remarks;
            obj.KeyPlan = objInput.KeyPlan;
            obj.sizeRef = objInput.sizeRef;
            // With the default flag, the record gets an empty MasterFlag; passing false tags it
            // "分割". Either way NewFlag marks it as added in this session.
            if (masterFlag)
            {
                obj.MasterFlag = "";
            }
            else
            {
                obj.MasterFlag = "分割";
            }
            obj.NewFlag = true;
            listMasterObj.Add(obj);

            // The base object is built from the same input, added to listBaseObj, and stored back
            // on the entity, so the entity refers to both its master row and its base object.
            CsvBaseObj baseObj = new CsvBaseObj(objInput);
            listBaseObj.Add(baseObj);
            objInput.baseObj = baseObj;
        }

        #endregion
    }
}
