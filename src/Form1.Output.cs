/*
 * Builds order-sheet Excel workbooks from the ReoGrid sheet, and handles the form's page, header,
 * file-drop and list editing. The grid is split into pages of ROW_IN_ONEPAGE rows. Each method
 * finds a page's first zero-based grid row as (page - 1) * ROW_IN_ONEPAGE and reaches header cells
 * and 28 detail rows by fixed offsets from it. UpdateHeader fills those cells from the form's
 * controls. CopyPageObj copies them into an EPPlus worksheet opened from fileTemplate, with all
 * pages in one workbook (buttonSave_Click) or one workbook per page (SaveResultFile_SiglePage).
 * CopyPageObj also sets PageNo on matching listMasterObj entries, and both save paths call
 * SaveMasterCsvFile only after the copying is done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using unvell.ReoGrid.Events;
using System.Globalization;
using OfficeOpenXml;
using unvell.ReoGrid;
using OfficeOpenXml.Drawing;
using System.Media;

namespace DxfFileExtrator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes every page into one workbook built from fileTemplate and saves it under Output in
        /// the current directory. Page 1 uses the template's own layout; each later page first gets
        /// a copy of that layout from excelWorksheet1, then CopyPageObj fills it in.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // True when the loaded source file has a .csv extension, compared case-insensitively
            // so .CSV also counts; ImportFromCsv then runs on the package before saving.
            bool bOutputDivideFile = false;
            if (!string.IsNullOrEmpty(sCadFileName) && string.Compare(new FileInfo(sCadFileName).Extension, ".csv", true) == 0)
            {
                bOutputDivideFile = true;

            }

            FileInfo newFile = new FileInfo("temp.xlsx");
            // EPPlus opens the workbook from fileTemplate; the result is written only by SaveAs
            // below, to a name built from the form fields.
            using (ExcelPackage package = new ExcelPackage(newFile, fileTemplate))
            {
                // Page 1 is written onto the template's first sheet, renamed here; later pages are
                // appended below it on the same sheet.
                ExcelWorksheet wsSeihinList = package.Workbook.Worksheets.First();
                wsSeihinList.Name = "注文書";

                for (int pg = 1; pg <= totalpage; pg++)
                {
                    if (pg > 1)
                    {
                        // Last one-based sheet row of page pg: with N = ROW_IN_ONEPAGE and pg = 3
                        // this is 3N, and the copy target below spans rows 2N+1 to 3N.
                        var nTotalRow = ROW_IN_ONEPAGE + (pg - 1) * ROW_IN_ONEPAGE;
                        excelWorksheet1.Cells[1, 1, ROW_IN_ONEPAGE, COLUMN_COUNT].Copy(wsSeihinList.Cells[(pg - 1) * ROW_IN_ONEPAGE + 1, 1, ROW_IN_ONEPAGE + (pg - 1) * ROW_IN_ONEPAGE, COLUMN_COUNT]);
                        //Copy row height
                        for (int r = 1; r <= ROW_IN_ONEPAGE; r++)
                        {
                            // Heights are set row by row so each appended page matches rows 1..N
                            // of excelWorksheet1.
                            wsSeihinList.Row(r + (pg - 1) * ROW_IN_ONEPAGE).Height = excelWorksheet1.Row(r).Height;
                        }
                        // The print area grows with each added page, from row 1 to the last row of
                        // page pg, and spans a fixed 19 columns rather than COLUMN_COUNT.
                        wsSeihinList.PrinterSettings.PrintArea = wsSeihinList.Cells[1, 1, nTotalRow, 19];
                    }
                    // With bOnlyFirstPage false the page is written at its own offset; the
                    // returned object list is not needed here.
                    CopyPageObj(pg, wsSeihinList, false);
                    // Break after the last row of each page, so printing starts every page on a
                    // new sheet of paper.
                    wsSeihinList.Row(pg * ROW_IN_ONEPAGE).PageBreak = true;

                }
                if (bOutputDivideFile)
                {
                    ImportFromCsv(package);
                }
                // Runs after every page has gone through CopyPageObj, so the PageNo values it set
                // on listMasterObj entries are already in place.
                SaveMasterCsvFile();
                //Save output file
                string strProductname = this.comboBoxShortName.Text;
                // An empty short name falls back to the job name for the file name.
                if (string.IsNullOrEmpty(strProductname))
                {
                    strProductname = this.comboBoxJobName.Text;
                }
                int nOutputPage = 1;
                if (textBoxPageNo.Text != "")
                {
                    // A non-numeric entry makes TryParse set nOutputPage to 0, not 1.
                    int.TryParse(textBoxPageNo.Text, out nOutputPage);
                }
                string normalExcelFileName = "";
                // Example: short name ABC, prefix P, start page 5 and 3 pages give
                // ABC(切板)P5-P7.xlsx; a single page gives ABC(切板)P5.xlsx.
                if (totalpage > 1)
                {
                    normalExcelFileName = strProductname + "(切板)" + comboBoxPagePrefix.Text + nOutputPage.ToString()+ "-" + comboBoxPagePrefix.Text + (nOutputPage + totalpage - 1).ToString() + ".xlsx";
                }
                else
                {
                    normalExcelFileName = strProductname + "(切板)" + comboBoxPagePrefix.Text + nOutputPage.ToString() + ".xlsx";
                }

                // The folder is relative to the current directory and is created on the first
                // save.
                string strPath = Path.Combine(Environment.CurrentDirectory, "Output");
                if (!Directory.Exists(strPath))
                {
                    Directory.CreateDirectory(strPath);
                }
                strPath = Path.Combine(strPath, normalExcelFileName);
                FileInfo fiNormalExcel = new FileInfo(strPath);
                package.SaveAs(fiNormalExcel);
            }

            

            MessageBox.Show("注文書ファイルを更新しました");
        }
        /// <summary>
        /// Copies one page of the ReoGrid sheet into an EPPlus worksheet and returns the CsvBaseObj
        /// entries mapped to that page's detail rows. ReoGrid cells are zero-based and EPPlus cells
        /// one-based, so every target is one row and one column past its source. Empty grid cells
        /// are skipped, which leaves the template's content in place.
        /// </summary>
        private List<CsvBaseObj> CopyPageObj(int Page,ExcelWorksheet excelWorksheet,bool bOnlyFirstPage = false)
        {
            List<CsvBaseObj> listBase = new List<CsvBaseObj>();
            Worksheet wsReocell = this.reoGridControl1.CurrentWorksheet;
            // Zero-based grid row of the page's first row: page 1 gives 0, page 2 gives
            // ROW_IN_ONEPAGE.
            int total_row = Page * ROW_IN_ONEPAGE - ROW_IN_ONEPAGE;
            int nStartOutputRow = total_row;
            // Single-page output writes the page at the top of the sheet (offset 0) but still
            // reads from the page's own grid rows.
            if (bOnlyFirstPage)
            {
                nStartOutputRow = ROW_IN_ONEPAGE - ROW_IN_ONEPAGE;
            }
            //受注№(AI)
            if (wsReocell[total_row + 2, 1] != null)
            {
                // Offset example: grid row 2, column 1 of page 1 lands in sheet row 3, column 2,
                // that is B3.
                excelWorksheet.Cells[nStartOutputRow + 2 + 1, 2].Value = wsReocell[total_row + 2, 1];
            }
            //申請日(AK)
            if (wsReocell[total_row + 2, 2] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 2 + 1, 3].Value = wsReocell[total_row + 2, 2];
            }
            //ページ（左）
            if (wsReocell[total_row + 2, 16] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 2 + 1, 17].Value = wsReocell[total_row + 2, 16];
            }
            //作成日(BL)
            if (wsReocell[total_row + 3, 16] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 3 + 1, 17].Value = wsReocell[total_row + 3, 16];
            }
            //管理№
            if (wsReocell[total_row + 5, 2] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 5 + 1, 3].Value = wsReocell[total_row + 5, 2];
            }
            //縦型区分
            if (wsReocell[total_row + 5, 7] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 5 + 1, 8].Value = wsReocell[total_row + 5, 7];
            }
            //仕向/客先
            if (wsReocell[total_row + 5, 11] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 5 + 1, 12].Value = wsReocell[total_row + 5, 11];
            }
            //部門
            if (wsReocell[total_row + 6, 7] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 6 + 1, 8].Value = wsReocell[total_row + 6, 7];
            }
            //登録名
            if (wsReocell[total_row + 6, 1] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 6 + 1, 2].Value = wsReocell[total_row + 6, 1];
            }
            //塗料名
            if (wsReocell[total_row + 6, 11] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 6 + 1, 12].Value = wsReocell[total_row + 6, 11];
            }

            //#
            if (wsReocell[total_row + 8, 2] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 8 + 1, 3].Value = wsReocell[total_row + 8, 2];
            }
            //工事名
            if (wsReocell[total_row + 8, 6] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 8 + 1, 7].Value = wsReocell[total_row + 8, 6];
            }
            //機種記号
            if (wsReocell[total_row + 8, 8] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 8 + 1, 9].Value = wsReocell[total_row + 8, 8];
            }
            //符号
            if (wsReocell[total_row + 9, 2] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 9 + 1, 3].Value = wsReocell[total_row + 9, 2];
            }
            //機種
            if (wsReocell[total_row + 9, 6] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 9 + 1, 7].Value = wsReocell[total_row + 9, 6];
            }

            //担当=RQ5
            if (wsReocell[total_row + 5, 17] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 5 + 1, 18].Value = wsReocell[total_row + 5, 17];
                Console.WriteLine(wsReocell[total_row + 5, 17]);
            }
            //班=RU8
            if (wsReocell[total_row + 8, 15] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 8 + 1, 16].Value = wsReocell[total_row + 8, 15];
                Console.WriteLine(wsReocell[total_row + 8, 15]);
            }
            //係=RU9
            if (wsReocell[total_row + 9, 17] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 9 + 1, 18].Value = wsReocell[total_row + 9, 17];
            }

            //作成日
            if (wsReocell[total_row + 8, 13] != null)
            {
                excelWorksheet.Cells[nStartOutputRow + 8 + 1, 14].Value = wsReocell[total_row + 8, 13];
            }
            for (int r = 1; r <= 28; r++)
            {
                // r = 1..28 covers grid rows total_row+12 to total_row+39, written to sheet rows
                // 13 to 40 of the page block. mapRow2Base keys are absolute grid rows, and a row's
                // objects are added to the returned list.
                if (mapRow2Base.ContainsKey(total_row + 12 + r - 1))
                {

                    List<CsvBaseObj> listData = mapRow2Base[total_row + 12 + r - 1];
                    listBase.AddRange(listData);
                    foreach (var baseobj in listData)
                    {
                        // Matched by guid against UniqueKey; an object with no master entry is
                        // still returned but no page number is set for it.
                        MasterObj masterObj = listMasterObj.Where(x => x.guid == baseobj.UniqueKey).FirstOrDefault();
                        if (masterObj != null)
                        {
                            // The stored page number is the prefix followed by the page number
                            // cell that UpdatePageNo or UpdateHeader writes, e.g. prefix P and 6
                            // give P6.
                            masterObj.PageNo = this.comboBoxPagePrefix.Text + wsReocell[total_row + 2, 2].ToString();
                        }
                    }

                }
                

                // Detail columns 1 to 17 are copied, except grid columns 4, 6 and 15; each one
                // goes to the next sheet column.
                if (wsReocell[total_row + 12 - 1+r, 1] != null)
                {
                    excelWorksheet.Cells[nStartOutputRow + 12 + r, 2].Value = wsReocell[total_row + 12 + r - 1, 1];
                }
                if (wsReocell[total_row + 12 + r - 1, 2] != null)
                {
                    excelWorksheet.Cells[nStartOutputRow + 12 + r, 3].Value = wsReocell[total_row + 12 + r - 1, 2];
                }
                if (wsReocell[total_row + 12 + r - 1, 3] != null)
                {
                    excelWorksheet.Cells[nStartOutputRow + 12 + r, 4].Value = wsReocell[total_row + 12 + r - 1, 3];
                }
                if (wsReocell[total_row + 12 + r - 1, 5] != null)
                {
                    excelWorksheet.Cells[nStartOutputRow + 12 + r, 6].Value = wsReocell[total_row + 12 + r - 1, 5];
                }
                if (wsReocell[total_row + 12 + r - 1, 7] != null)
                {
                    excelWorksheet.Cells[nStartOutputRow + 12 + r, 8].Value = wsReocell[total_row + 12 + r - 1, 7];
                }
                if (wsReocell[total_row + 12 + r - 1, 8] != null)
                {
                    excelWorksheet.Cells[nStartOutputRow + 12 + r, 9].Value = wsReocell[total_row + 12 + r - 1, 8];
                }
                if (wsReocell[total_row + 12 + r - 1, 9] != null)
                {
                    excelWorksheet.Cells[nStartOutputRow + 12 + r, 10].Value = wsReocell[total_row + 12 + r - 1, 9];
                }
                if (wsReocell[total_row + 12 + r - 1, 10] != null)
                {
                    excelWorksheet.Cells[nStartOutputRow + 12 + r, 11].Value = wsReocell[total_row + 12 + r - 1, 10];
                }
                if (wsReocell[total_row + 12 + r - 1, 11] != null)
                {
                    excelWorksheet.Cells[nStartOutputRow + 12 + r, 12].Value = wsReocell[total_row + 12 + r - 1, 11];
                }
                if (wsReocell[total_row + 12 + r - 1, 12] != null)
                {
                    excelWorksheet.Cells[nStartOutputRow + 12 + r, 13].Value = wsReocell[total_row + 12 + r - 1, 12];
                }
                if (wsReocell[total_row + 12 + r - 1, 13] != null)
                {
                    excelWorksheet.Cells[nStartOutputRow + 12 + r, 14].Value = wsReocell[total_row + 12 + r - 1, 13];
                }
                if (wsReocell[total_row + 12 + r - 1, 14] != null)
                {
                    excelWorksheet.Cells[nStartOutputRow + 12 + r, 15].Value = wsReocell[total_row + 12 + r - 1, 14];
                }
                if (wsReocell[total_row + 12 + r - 1, 16] != null)
                {
                    excelWorksheet.Cells[nStartOutputRow + 12 + r, 17].Value = wsReocell[total_row + 12 + r - 1, 16];
                }

                if (wsReocell[total_row + 12 + r - 1, 17] != null)
                {
                    excelWorksheet.Cells[nStartOutputRow + 12 + r, 18].Value = wsReocell[total_row + 12 + r - 1, 17];
                }

            }

            return listBase;
            
        }
        

        /// <summary>
        /// Removes the page's grid rows so every later page moves up one page, then renumbers all
        /// pages from the start page.
        /// </summary>
        private void DeletePage(int pageNoToRemove)
        {
            int nTotalRow = pageNoToRemove * ROW_IN_ONEPAGE - ROW_IN_ONEPAGE;
            Worksheet wsReocell = this.reoGridControl1.CurrentWorksheet;
            // nTotalRow is the page's first zero-based row; page 3 deletes rows 2N to 3N-1, with N
            // = ROW_IN_ONEPAGE.
            wsReocell.DeleteRows(nTotalRow, ROW_IN_ONEPAGE);
            totalpage--;
            UpdateAllPageNo();
        }
        /// <summary>
        /// Numbers pages one after another from the start page in textBoxPageNo, or from 1 if it is
        /// empty. A non-numeric start page gives 0, as in the saved file's name.
        /// </summary>
        private void UpdateAllPageNo()
        {
            int outputpage = 1;
            Worksheet wsReocell = this.reoGridControl1.CurrentWorksheet;
            if (textBoxPageNo.Text != "")
            {
                int.TryParse(textBoxPageNo.Text, out outputpage);
            }
            for (int pg = 1; pg <= totalpage; pg++)
            {
                // Example: start page 5 with three pages writes 5, 6 and 7 into the pages' number
                // cells.
                UpdatePageNo(pg, outputpage);
                outputpage++;
            }
        }
        /// <summary>
        /// Writes only the page number cell (row 2, column 2 of the page). CopyPageObj copies that
        /// cell to sheet row 3, column 3 and uses it for the PageNo of master entries.
        /// </summary>
        private void UpdatePageNo(int page, int outputPageNo)
        {
            Worksheet wsReocell = this.reoGridControl1.CurrentWorksheet;
            int total_row = page * ROW_IN_ONEPAGE - ROW_IN_ONEPAGE;

            wsReocell[total_row + 2, 2] = outputPageNo;
        }

        /// <summary>
        /// Rewrites every page header from the form and numbers the pages the same way
        /// UpdateAllPageNo does; a non-numeric start page gives 0.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            int outputpage = 1;
            Worksheet wsReocell = this.reoGridControl1.CurrentWorksheet;
            if (textBoxPageNo.Text != "")
            {
                int.TryParse(textBoxPageNo.Text, out outputpage);
            }
            for (int pg = 1; pg <= totalpage; pg++)
            {
                UpdateHeader(pg, outputpage);
                outputpage++;
            }
        }
        /// <summary>
        /// Fills one page's header cells from the form's controls, at the same offsets CopyPageObj
        /// later reads, and sets the part name on the page's filled detail rows.
        /// </summary>
        private void UpdateHeader(int page , int outputPageNo)
        {
            Worksheet wsReocell = this.reoGridControl1.CurrentWorksheet;
            int total_row = page * ROW_IN_ONEPAGE - ROW_IN_ONEPAGE;
            //文書符号
            wsReocell[total_row + 2, 1] = comboBoxPagePrefix.Text;
            wsReocell[total_row + 2, 2] = outputPageNo;
            // Today's date in the current culture's short date format.
            wsReocell[total_row + 2 , 16] = DateTime.Now.ToShortDateString();
            wsReocell[total_row + 3, 16] = comboBoxMgrNo.Text;

            wsReocell[total_row + 5, 2] = comboBoxShortName.Text;
            wsReocell[total_row + 5, 7] = comboBoxTatekata.Text;
            wsReocell[total_row + 5, 11] = comboBoxShipto.Text;

            wsReocell[total_row + 6, 7] = comboBoxCate.Text;
            wsReocell[total_row + 6, 11] = comboBoxPaintName.Text;
            wsReocell[total_row + 8, 2] = comboBoxJobNo.Text;
            wsReocell[total_row + 8, 6] = comboBoxJobName.Text;
            wsReocell[total_row + 9, 2] = comboBoxJobSymble.Text;
            wsReocell[total_row + 9, 6] = comboBoxJobDetail.Text;

            wsReocell[total_row + 5, 17] = textBoxTanto.Text;
            wsReocell[total_row + 9, 17] = textBoxGroup.Text;

            // A ja-JP culture created here is writable, so its calendar can be switched to the
            // Japanese era calendar, which ja-JP supports as an optional calendar.
            CultureInfo culture = new CultureInfo("ja-JP");
            culture.DateTimeFormat.Calendar = new JapaneseCalendar();

            // "gg" gives the era name and "y" the year within the era, followed by the month and
            // day.
            wsReocell[total_row + 8, 13] = DateTime.Now.ToString("ggy年MM月dd日", culture);

            // r=13..40 covers grid rows total_row+12 to total_row+39. Only rows whose first column
            // has a value get the part name.
            for (int r = 13; r <= 40; r++)
            {
                if (wsReocell[total_row +r-1, 1] != null)
                {
                    // A row listed in mapRow2Source with true keeps its part name; a row marked
                    // false, or not listed, gets the combo box text.
                    if (mapRow2Source.ContainsKey(total_row + r - 1))
                    {
                        if (!mapRow2Source[total_row + r - 1])
                        {
                            //仕事部品名
                            wsReocell[total_row + r - 1, 16] = comboBoxPartName.Text ;
                        }
                    }
                    else
                    {
                        wsReocell[total_row + r - 1, 16] = comboBoxPartName.Text;
                    }
                }
            }
        }
        private void buttonAddPage_Click(object sender, EventArgs e)
        {
            AddNewPage();
        }

        /// <summary>
        /// Runs only while more than one page exists, so this menu never deletes the last page.
        /// </summary>
        private void deleteThisPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (totalpage > 1)
            {
                // sSelectedCell holds a zero-based row, so row / N + 1 gives the page: row N-1 is
                // page 1, row N is page 2.
                int pageNoToRemove = sSelectedCell.Row / ROW_IN_ONEPAGE + 1;
                DeletePage(pageNoToRemove);
            }
        }

        private void sheet_CellMouseDown(object sender, CellMouseEventArgs e)
        {
            // CreateAndGetCell makes sure a cell object exists at the clicked position, so its
            // Position can be kept for the delete-page menu.
            var cell = this.reoGridControl1.CurrentWorksheet.CreateAndGetCell(e.CellPosition);
            sSelectedCell = cell.Position;
            if (e.Buttons == MouseButtons.Right)
            {

                var pos = System.Windows.Forms.Cursor.Position;
                // The menu opens at the mouse pointer's screen position.
                this.contextMenuStrip1.Show(pos);
            }
        }
        private void buttonSizeRefence_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "サイズ参照ファイルを選択してください";

            openFileDialog.Filter = "Csv Files  (*.csv)|*.csv|すべてのファイル(*.*)|*.*";
            //ダイアログを表示する
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The map is cleared only when a file is chosen, so cancelling the dialog keeps
                // the earlier sizes.
                mapSymble2Size.Clear();
                textBoxSizeRef.Text = openFileDialog.FileName;
                this.ReadSizeRefenceFile(openFileDialog.FileName);

            }
        }
        /// <summary>
        /// Reads a Shift_JIS CSV file. Lines before the first line holding both "製品符号" and "寸法" are
        /// skipped. The header cells matching those words exactly set the columns read from each
        /// later line; a later line too short to hold both columns is skipped.
        /// </summary>
        private void ReadSizeRefenceFile(string filename)
        {
            string[] contentCsv = File.ReadAllLines(filename, Encoding.GetEncoding("SHIFT_JIS"));

            bool bReadHeader = false;
            int nSeihinHeader = -1;
            int nSizeHeader = -1;
            foreach (var line in contentCsv)
            {
                if (!bReadHeader)
                {
                    //#product code
                    if (line.Contains("製品符号") && line.Contains("寸法"))
                    {
                        bReadHeader = true;
                        // A plain comma split with no quote handling. A header cell must equal the
                        // word exactly, so surrounding spaces or quotes leave that index at -1.
                        var words = line.Split(new char[] { ',' });
                        int nHeaderCol = 0;
                        foreach (var w in words)
                        {
                            if (w == "製品符号")
                            {
                                nSeihinHeader = nHeaderCol;
                            }
                            if (w == "寸法")
                            {
                                nSizeHeader = nHeaderCol;
                            }
                            nHeaderCol++;
                        }
                    }
                }
                else
                {

                    var words = line.Split(new char[] { ',' });
                    // A line with too few fields to hold either header column is skipped.
                    if (words.Length <= nSeihinHeader || words.Length <= nSizeHeader)
                    {
                        continue;
                    }

                    var strSymble = words[nSeihinHeader];
                    var strSize = words[nSizeHeader];
                    Console.WriteLine(strSymble + "-->" + strSize);
                    // The first occurrence of a product code wins; later duplicates and empty
                    // codes are ignored.
                    if (!string.IsNullOrEmpty(strSymble))
                    {
                        if (!mapSymble2Size.ContainsKey(strSymble))
                        {
                            mapSymble2Size.Add(strSymble, strSize);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one workbook per page, then the master CSV, so the PageNo values set while
        /// copying are included.
        /// </summary>
        private void buttonOutputDivid_Click(object sender, EventArgs e)
        {

            //Output file with single page to subfolder

            SaveResultFile_SiglePage();
            SaveMasterCsvFile();
            MessageBox.Show("注文書ファイルを更新しました");
        }

        /// <summary>
        /// Each page gets a new package from fileTemplate and is written at the top of the sheet.
        /// The page's CsvBaseObj entries go to ImportBaseData when there are any.
        /// </summary>
        private void SaveResultFile_SiglePage()
        {
            //複数ぺージあったら分ける可能性
            FileInfo newFile = new FileInfo("temp.xlsx");
            for (int pg = 1; pg <= totalpage; pg++)
            {
                using (ExcelPackage package = new ExcelPackage(newFile, fileTemplate))
                {
                    ExcelWorksheet wsSeihinList = package.Workbook.Worksheets.First();
                    wsSeihinList.Name = "注文書";
                    List<CsvBaseObj> listBase = CopyPageObj(pg, wsSeihinList, true);
                    wsSeihinList.Row(pg * ROW_IN_ONEPAGE).PageBreak = true;

                    if (listBase != null && listBase.Count > 0)
                    {
                        this.ImportBaseData(listBase, package);
                    }

                    //Save output file
                    string strProductname = this.comboBoxShortName.Text;
                    if (string.IsNullOrEmpty(strProductname))
                    {
                        strProductname = this.comboBoxJobName.Text;
                    }
                    int nOutputPage = 1;
                    if (textBoxPageNo.Text != "")
                    {
                        int.TryParse(textBoxPageNo.Text, out nOutputPage);
                    }
                    string strPartName = "";
                    // Q13 is column 17 of the first detail row, filled from grid column 16, which
                    // UpdateHeader sets to the part name. After the replacement below, the text
                    // goes into the file name.
                    if(wsSeihinList.Cells["Q13"] != null && wsSeihinList.Cells["Q13"].Value != null)
                    {
                        strPartName = wsSeihinList.Cells["Q13"].Value.ToString();
                        strPartName = strPartName.Replace("ｽﾌﾟﾗｲｽﾌｨﾗｰ", "ｽﾌﾟﾗｲｽ");
                    }
                    // Example: start page 5 and pg 2 give 6, so short name ABC and prefix P give
                    // ABC(切板)P6-<part name>.xlsx.
                    int outputpageTotal = nOutputPage + pg - 1;
                    string normalExcelFileName ="";
                    
                    normalExcelFileName = strProductname + "(切板)" + comboBoxPagePrefix.Text + outputpageTotal.ToString() + "-" + strPartName + ".xlsx";
                    

                    string strPath = Path.Combine(Environment.CurrentDirectory, "Output");
                    if(!Directory.Exists(strPath))
                    {
                        Directory.CreateDirectory(strPath);
                    }
                    strPath = Path.Combine(strPath, normalExcelFileName);
                    FileInfo fiNormalExcel = new FileInfo(strPath);
                    package.SaveAs(fiNormalExcel);
                }

            }
        }

        private void textBox1_DragDrop(object sender, DragEventArgs e)
        {
            // Only file drops are handled; any other dropped data is ignored.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }

            //ドロップされたファイル名をすべて取得
            var fileNames = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            // Only the first dropped file is used: it becomes the source file, and StartProcess
            // runs at once.
            textBox1.Text = fileNames[0];
            sCadFileName = fileNames[0];
            StartProcess();
        }

        private void textBox1_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag is accepted here; the drop handler filters for files.
            e.Effect = DragDropEffects.All;
        }

        private void textBoxSizeRef_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }
            //ドロップされたファイル名をすべて取得
            var fileNames = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            this.textBoxSizeRef.Text = fileNames[0];
            // The map is cleared before reading, so the dropped file replaces the earlier sizes
            // instead of adding to them.
            this.mapSymble2Size.Clear();
            ReadSizeRefenceFile(fileNames[0]);
        }

        private void textBoxSizeRef_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        private void reoGridControl1_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }

            //ドロップされたファイル名をすべて取得
            var fileNames = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            // Works the same as dropping a file on textBox1.
            textBox1.Text = fileNames[0];
            sCadFileName = fileNames[0];
            StartProcess();
        }

        private void reoGridControl1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        private void buttonDeleteNakanuki_Click(object sender, EventArgs e)
        {
            if(listBoxNakanuki.SelectedItem != null)
            {
                // Removes the selected entry; nothing happens when no entry is selected.
                this.listBoxNakanuki.Items.Remove(listBoxNakanuki.SelectedItem);
            }
        }

        private void buttonAddNakanuki_Click(object sender, EventArgs e)
        {
            // The text is added as typed, even if it is empty or already in the list.
            this.listBoxNakanuki.Items.Add(textBoxNakanuki.Text);
        }

        private void checkBoxPageOrder_CheckedChanged(object sender, EventArgs e)
        {
            var check= (CheckBox)sender;
            if(check.Checked)
            {
                // A red background marks the box while it is checked.
                check.BackColor = Color.Red;
            }
            else
            {
                check.BackColor = SystemColors.Control;
            }
            
        }

        private void buttonMoveUp_Click(object sender, EventArgs e)
        {
            this.listBoxPartNameOfPageOrder.MoveSelectedItemUp();
        }

        private void buttonMoveDown_Click(object sender, EventArgs e)
        {
            this.listBoxPartNameOfPageOrder.MoveSelectedItemDown();
        }

        private void buttonAddPartNameToPageOrder_Click(object sender, EventArgs e)
        {
            // The part name is added at the end of the order list, even if it is empty or a
            // duplicate.
            this.listBoxPartNameOfPageOrder.Items.Add(this.textBoxPartNamePageOrder.Text);
        }

        private void buttonSavePageOrder_Click(object sender, EventArgs e)
        {
            List<string> listPartName = new List<string>();
            foreach(var item in listBoxPartNameOfPageOrder.Items)
            {
                listPartName.Add(item.ToString());
            }
            // One part name per line, in list order. The path is relative to the current
            // directory, so the setting folder must exist there.
            File.WriteAllLines(@"./setting/ページ順番.txt", listPartName);
        }

        private void buttonDeletePageOrder_Click(object sender, EventArgs e)
        {
            int nIndex = listBoxPartNameOfPageOrder.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected.
            if(nIndex != -1)
            {
                listBoxPartNameOfPageOrder.Items.RemoveAt(nIndex);
            }
        }

        private void listBoxPartNameOfPageOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
