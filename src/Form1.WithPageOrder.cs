/*
 * Lays out a list of parts as paged rows in the grid shown on the form. The items are split into
 * lists by the part-name order in a list box, and each list is sorted by the keys ticked on the
 * form. Each part gets one row, or two when it has a summary, under a header block on pages of
 * fixed height. A new page starts when a page fills, when a list ends, or when a tracked key
 * differs from the page header. The page counters come in and go back out, so successive calls
 * keep one numbering, and each written row is recorded in the form's row maps and copied as a page
 * label onto matching master objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using unvell.ReoGrid;
using CsvHelper.Configuration;
using CsvHelper;
using IxMilia.Dxf;
using IxMilia.Dxf.Entities;
using CsvHelper.Configuration.Attributes;

namespace DxfFileExtrator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns the physical page index and the printed page number of the last page used; the
        /// arguments give the values to continue from. PageNo locates rows on the sheet, while
        /// outputPageNo is the number printed and can be replaced from the page-number text box, so
        /// the two move in step but may differ. fromcsv picks which keys force a page break and is
        /// stored for each row; OrderByInner swaps the dataName tie-break for the inner name
        /// fields.
        /// </summary>
        private (int PageNo, int outputPageNo) UpdateDataToExcel_WithPageOrder(List<OutputObj> objList, bool fromcsv, bool WithMateralPage = true, int PageNo = 1, int outputPageNo = 1, bool bNewPage = false, bool OrderByInner = false)
        {
            #region 出力

            // An empty list leaves the sheet and both counters untouched.
            if (objList.Count == 0)
            {
                return (PageNo, outputPageNo);
            }
            // All cell writes below go to this grid worksheet shown on the form.
            var worksheet = this.reoGridControl1.CurrentWorksheet;
            FileInfo existingFile = new FileInfo("temp.xlsx");

            using (var package = new ExcelPackage(existingFile, fileTemplate))
            {
                var sheet = package.Workbook.Worksheets.First();
                var current_row_no = 0;
                var current_row = 0;
                // When a caller asks for a new page, both counters move on first so the first list
                // starts on a fresh page; that list then recomputes its start row from PageNo.
                if (bNewPage)
                {
                    PageNo++;
                    outputPageNo++;
                    AddNewPage();
                    current_row = (totalpage - 1) * ROW_IN_ONEPAGE;
                    current_row_no = 0;
                }
                // The page number typed by the user replaces the printed number only while it is
                // still 1. A value that is not an integer gives 0, as in the saved file's name.
                if (this.textBoxPageNo.Text != string.Empty && outputPageNo == 1)
                {
                    int.TryParse(this.textBoxPageNo.Text, out outputPageNo);
                }
                var query = objList;
                // The ticked boxes build an ordered list of sort keys, always in this order:
                // takekata, shipto, Category, paintName, Group, sizeRefence, Koku, then materal.
                // That gives at most eight keys, with keyList[0] the most significant. Each
                // selector returns IComparable, so keys are compared with the default comparer.
                Dictionary<string, Func<OutputObj, IComparable>> keySelectors = new Dictionary<string, Func<OutputObj, IComparable>>();
                List<string> keyList = new List<string>();
                if (this.checkBoxTatekata.Checked)
                {
                    keySelectors.Add("takekata", item => item.takekata);
                    keyList.Add("takekata");
                }
                if (this.checkBoxShipTo.Checked)
                {
                    keySelectors.Add("shipto", item => item.shipto);
                    keyList.Add("shipto");
                }
                if (this.checkBoxCategory.Checked)
                {
                    keySelectors.Add("Category", item => item.Category);
                    keyList.Add("Category");
                }
                if (this.checkBoxPaint.Checked)
                {
                    keySelectors.Add("paintName", item => item.paintName);
                    keyList.Add("paintName");
                }
                if (this.checkBoxGroup.Checked)
                {
                    keySelectors.Add("Group", item => item.Group);
                    keyList.Add("Group");
                }
                if (this.checkBoxSize.Checked)
                {
                    keySelectors.Add("sizeRefence", item => item.sizeRefence);
                    keyList.Add("sizeRefence");
                }
                if (this.checkBoxKoku.Checked)
                {
                    keySelectors.Add("Koku", item => item.Koku);
                    keyList.Add("Koku");
                }
                // Material is a sort key whenever material pages are on, whatever the boxes say,
                // and in that case it is also a page-break key below.
                if (WithMateralPage)
                {
                    keySelectors.Add("materal", item => item.materal);
                    keyList.Add("materal");
                }

                // Items are split into lists in the order their part names appear in the list box,
                // matched by exact PartName equality; a name with no items gives no list. A name
                // listed twice would yield the same items twice.
                List<List<OutputObj>> lstListParts = new List<List<OutputObj>>();
                foreach (string partname in this.listBoxPartNameOfPageOrder.Items)
                {
                    // DoEvents lets the form repaint and handle input during the long loops, which
                    // also means other event handlers can run in the middle of this method.
                    Application.DoEvents();
                    var list = query.Where(x => x.PartName == partname).ToList();
                    if (list.Count > 0)
                    {
                        lstListParts.Add(list);
                    }
                }
                // Items whose PartName is not in the list box form one final list, so every item
                // lands in some list.
                var ListOthers = query.Where(x => !this.listBoxPartNameOfPageOrder.Items.Contains(x.PartName)).ToList();
                if (ListOthers != null && ListOthers.Count > 0)
                {
                    lstListParts.Add(ListOthers);
                }

                // The counters tell the loop when it has reached the last list, which is the only
                // one not followed by a forced new page.
                var totalListNo = lstListParts.Count;
                var currentListNo = 0;

                foreach (var objListCurrent in lstListParts)
                {
                    Application.DoEvents();

                    currentListNo++;

                    // KeyCount runs from 0 to 8, one per selectable key, and each count has its
                    // own OrderBy/ThenBy chain below with that many key steps.
                    var KeyCount = keyList.Count;
                    List<OutputObj> orderedQuery = null;

                    #region Sorting with keyCount
                    // Default order: the ticked keys in keyList order, then dataName through
                    // CustomComparer as the final tie-break. Example with shipto and Group ticked:
                    // KeyCount is 2, so the order is shipto, then Group, then dataName.
                    if (!OrderByInner)
                    {
                        switch (KeyCount)
                        {
                            case 0:
                                // With no keys ticked, the order is dataName alone.
                                orderedQuery = objListCurrent
                                    .OrderBy(item => item.dataName, new CustomComparer())
                                    .ToList();
                                break;

                            case 1:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(item => item.dataName, new CustomComparer())
                                    .ToList();

                                break;

                            case 2:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(keySelectors[keyList[1]])
                                    .ThenBy(item => item.dataName, new CustomComparer())
                                    .ToList();
                                break;

                            case 3:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(keySelectors[keyList[1]])
                                    .ThenBy(keySelectors[keyList[2]])
                                    .ThenBy(item => item.dataName, new CustomComparer())
                                    .ToList();
                                break;

                            case 4:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(keySelectors[keyList[1]])
                                    .ThenBy(keySelectors[keyList[2]])
                                    .ThenBy(keySelectors[keyList[3]])
                                    .ThenBy(item => item.dataName, new CustomComparer())
                                    .ToList();
                                break;

                            case 5:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(keySelectors[keyList[1]])
                                    .ThenBy(keySelectors[keyList[2]])
                                    .ThenBy(keySelectors[keyList[3]])
                                    .ThenBy(keySelectors[keyList[4]])
                                    .ThenBy(item => item.dataName, new CustomComparer())
                                    .ToList();
                                break;

                            case 6:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(keySelectors[keyList[1]])
                                    .ThenBy(keySelectors[keyList[2]])
                                    .ThenBy(keySelectors[keyList[3]])
                                    .ThenBy(keySelectors[keyList[4]])
                                    .ThenBy(keySelectors[keyList[5]])
                                    .ThenBy(item => item.dataName, new CustomComparer())
                                    .ToList();
                                break;
                            case 7:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(keySelectors[keyList[1]])
                                    .ThenBy(keySelectors[keyList[2]])
                                    .ThenBy(keySelectors[keyList[3]])
                                    .ThenBy(keySelectors[keyList[4]])
                                    .ThenBy(keySelectors[keyList[5]])
                                    .ThenBy(keySelectors[keyList[6]])
                                    .ThenBy(item => item.dataName, new CustomComparer())
                                    .ToList();
                                break;
                            case 8:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(keySelectors[keyList[1]])
                                    .ThenBy(keySelectors[keyList[2]])
                                    .ThenBy(keySelectors[keyList[3]])
                                    .ThenBy(keySelectors[keyList[4]])
                                    .ThenBy(keySelectors[keyList[5]])
                                    .ThenBy(keySelectors[keyList[6]])
                                    .ThenBy(keySelectors[keyList[7]])
                                    .ThenBy(item => item.dataName, new CustomComparer())
                                    .ToList();
                                break;

                            default:
                                break;
                        }
                    }
                    else
                    {
                        // Inner order: the same keys, then innerDataName1 through CustomComparer,
                        // then innerDataNameFlag with the default comparison, then innerDataName2
                        // through CustomComparer, in place of dataName.
                        switch (KeyCount)
                        {
                            case 0:
                                orderedQuery = objListCurrent
                                    .OrderBy(item => item.innerDataName1, new CustomComparer())
                                    .ThenBy(item => item.innerDataNameFlag)
                                    .ThenBy(item => item.innerDataName2, new CustomComparer())
                                    .ToList();
                                break;

                            case 1:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(item => item.innerDataName1, new CustomComparer())
                                    .ThenBy(item => item.innerDataNameFlag)
                                    .ThenBy(item => item.innerDataName2, new CustomComparer())
                                    .ToList();

                                break;

                            case 2:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(keySelectors[keyList[1]])
                                    .ThenBy(item => item.innerDataName1, new CustomComparer())
                                    .ThenBy(item => item.innerDataNameFlag)
                                    .ThenBy(item => item.innerDataName2, new CustomComparer())
                                    .ToList();
                                break;

                            case 3:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(keySelectors[keyList[1]])
                                    .ThenBy(keySelectors[keyList[2]])
                                    .ThenBy(item => item.innerDataName1, new CustomComparer())
                                    .ThenBy(item => item.innerDataNameFlag)
                                    .ThenBy(item => item.innerDataName2, new CustomComparer())
                                    .ToList();
                                break;

                            case 4:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(keySelectors[keyList[1]])
                                    .ThenBy(keySelectors[keyList[2]])
                                    .ThenBy(keySelectors[keyList[3]])
                                    .ThenBy(item => item.innerDataName1, new CustomComparer())
                                    .ThenBy(item => item.innerDataNameFlag)
                                    .ThenBy(item => item.innerDataName2, new CustomComparer())
                                    .ToList();
                                break;

                            case 5:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(keySelectors[keyList[1]])
                                    .ThenBy(keySelectors[keyList[2]])
                                    .ThenBy(keySelectors[keyList[3]])
                                    .ThenBy(keySelectors[keyList[4]])
                                    .ThenBy(item => item.innerDataName1, new CustomComparer())
                                    .ThenBy(item => item.innerDataNameFlag)
                                    .ThenBy(item => item.innerDataName2, new CustomComparer())
                                    .ToList();
                                break;

                            case 6:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(keySelectors[keyList[1]])
                                    .ThenBy(keySelectors[keyList[2]])
                                    .ThenBy(keySelectors[keyList[3]])
                                    .ThenBy(keySelectors[keyList[4]])
                                    .ThenBy(keySelectors[keyList[5]])
                                    .ThenBy(item => item.innerDataName1, new CustomComparer())
                                    .ThenBy(item => item.innerDataNameFlag)
                                    .ThenBy(item => item.innerDataName2, new CustomComparer())
                                    .ToList();
                                break;
                            case 7:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(keySelectors[keyList[1]])
                                    .ThenBy(keySelectors[keyList[2]])
                                    .ThenBy(keySelectors[keyList[3]])
                                    .ThenBy(keySelectors[keyList[4]])
                                    .ThenBy(keySelectors[keyList[5]])
                                    .ThenBy(keySelectors[keyList[6]])
                                    .ThenBy(item => item.innerDataName1, new CustomComparer())
                                    .ThenBy(item => item.innerDataNameFlag)
                                    .ThenBy(item => item.innerDataName2, new CustomComparer())
                                    .ToList();
                                break;
                            case 8:
                                orderedQuery = objListCurrent
                                    .OrderBy(keySelectors[keyList[0]])
                                    .ThenBy(keySelectors[keyList[1]])
                                    .ThenBy(keySelectors[keyList[2]])
                                    .ThenBy(keySelectors[keyList[3]])
                                    .ThenBy(keySelectors[keyList[4]])
                                    .ThenBy(keySelectors[keyList[5]])
                                    .ThenBy(keySelectors[keyList[6]])
                                    .ThenBy(keySelectors[keyList[7]])
                                    .ThenBy(item => item.innerDataName1, new CustomComparer())
                                    .ThenBy(item => item.innerDataNameFlag)
                                    .ThenBy(item => item.innerDataName2, new CustomComparer())
                                    .ToList();
                                break;
                        }
                    }
                    #endregion

                    // Header values of the current page. Later rows are compared with them to
                    // decide on a page break, and they are set again each time a header is
                    // written.
                    String takekata = "", shipto = "", Category = "", paintName = "", Group = "", materal = "", sizeRefence = "", Koku = "";
                    // Each list starts at its page's base row: START_ROW plus one page height for
                    // each earlier page. For PageNo 3 that is START_ROW + 2 * ROW_IN_ONEPAGE. This
                    // replaces any row set when a page was added before the loop.
                    current_row = START_ROW + ((PageNo - 1) * ROW_IN_ONEPAGE);
                    bool firstRow = true;
                    // current_row_no counts the data rows used on the current page; a page
                    // holds at most 28.
                    current_row_no = 0;
                    // The last dataName prefix seen; it is used only in the layout without
                    // material pages.
                    var cutprefixcurr = String.Empty;
                    foreach (OutputObj obj in orderedQuery)
                    {
                        Application.DoEvents();
                        // Items without a dataName are skipped and take no row.
                        if (string.IsNullOrEmpty(obj.dataName))
                        {
                            continue;
                        }
                        #region With MaterialPage Layout
                        // Without material pages, a run of names that share a prefix is kept
                        // together on one page where it fits.
                        if (WithMateralPage == false)
                        {
                            // Only names with exactly one hyphen have a prefix: A1-3 gives A1,
                            // while A1-3-2 or A13 give none and never trigger the check.
                            string[] codes = obj.dataName.Split('-');
                            string prefix = String.Empty;
                            if (codes != null && codes.Length == 2)
                            {
                                prefix = codes[0];//符号
                            }
                            // The check runs whenever the prefix differs from the previous one, so
                            // a prefix that comes back after another one is checked again.
                            if (prefix != string.Empty && prefix != cutprefixcurr)
                            {
                                cutprefixcurr = prefix;
                                var samecount = GetSameDataNameCount(orderedQuery, obj.dataName);
                                // If the rows already used plus the count for this name plus one
                                // exceed 28, the run moves to a new page. Example: 20 rows used
                                // and a count of 8 gives 29, so a page is added; with 19 used the
                                // total is 28 and the run stays.
                                if (current_row_no + samecount + 1 > 28)
                                {
                                    PageNo++;
                                    outputPageNo++;
                                    AddNewPage();
                                    // Both row counters restart at the top of the new page, and
                                    // current_row_no 0 makes the header get written below.
                                    current_row = START_ROW + (PageNo - 1) * ROW_IN_ONEPAGE;
                                    current_row_no = 0;
                                }
                            }
                        }
                        #endregion[With MaterialPage Layout]

                        #region 正式
                        // The first row placed in this list never forces a break, because no
                        // header values have been recorded yet. Nor does a row on a page just begun
                        // above.
                        if (!firstRow && current_row_no != 0)
                        {
                            // CSV rows break the page when any ticked key differs from the page
                            // header, and when material differs while material pages are on.
                            if (fromcsv)
                            {
                                // The page also breaks when 28 rows are used, or when a row with a
                                // summary needs two rows and only one is left (27 used). Each &&
                                // pair binds before the || operators, so a key counts only while
                                // its box is ticked.
                                if (current_row_no >= 28
                                    || obj.HasSummary && current_row_no + 1 >= 28
                                    || checkBoxTatekata.Checked && takekata != obj.takekata
                                    || checkBoxShipTo.Checked && shipto != obj.shipto
                                    || checkBoxCategory.Checked && Category != obj.Category
                                    || checkBoxPaint.Checked && paintName != obj.paintName
                                    || checkBoxGroup.Checked && Group != obj.Group
                                    || checkBoxSize.Checked && sizeRefence != obj.sizeRefence
                                    || checkBoxKoku.Checked && Koku != obj.Koku
                                    || (WithMateralPage && materal != obj.materal))
                                {
                                    PageNo++;
                                    outputPageNo++;
                                    AddNewPage();
                                    current_row = START_ROW + (PageNo - 1) * ROW_IN_ONEPAGE;
                                    current_row_no = 0;
                                }
                            }
                            else
                            {
                                // Non-CSV rows ignore the boxes. A change in shipto, Category,
                                // paintName or Group always breaks the page, a change in takekata,
                                // sizeRefence or Koku never does, and material breaks it only
                                // while material pages are on.
                                if (current_row_no >= 28
                                    || obj.HasSummary && current_row_no + 1 >= 28
                                    || shipto != obj.shipto
                                    || Category != obj.Category
                                    || paintName != obj.paintName
                                    || Group != obj.Group
                                    || (WithMateralPage && materal != obj.materal))
                                {
                                    PageNo++;
                                    outputPageNo++;
                                    AddNewPage();
                                    current_row = START_ROW + (PageNo - 1) * ROW_IN_ONEPAGE;
                                    current_row_no = 0;
                                }
                            }
                        }

                        // The first row of a page writes the header block at fixed offsets from
                        // current_row and records the values that later rows are compared with.
                        if (current_row_no == 0)
                        {
                            Console.WriteLine("符号:" + obj.PageNoPrefix);
                            // The "- 1" turns each one-based offset within the page block into the
                            // grid's zero-based row index.
                            worksheet[current_row + 2 - 1, 1] = obj.PageNoPrefix; //符号
                            // This writes the printed page number, which may come from the text
                            // box rather than from PageNo.
                            worksheet[current_row + 2 - 1, 2] = outputPageNo;
                            // The date of the run, in the current culture's short date format.
                            worksheet[current_row + 2 - 1, 16] = DateTime.Now.ToShortDateString();
                            worksheet[current_row + 3 - 1, 16] = obj.sMgrNo;
                            worksheet[current_row + 5 - 1, 2] = obj.shortName;
                            worksheet[current_row + 5 - 1, 7] = obj.takekata;
                            worksheet[current_row + 5 - 1, 11] = obj.shipto;
                            worksheet[current_row + 6 - 1, 7] = obj.Category;
                            worksheet[current_row + 6 - 1, 1] = obj.sizeRefence;
                            worksheet[current_row + 6 - 1, 11] = obj.paintName;
                            worksheet[current_row + 8 - 1, 2] = obj.JobNo;
                            worksheet[current_row + 8 - 1, 6] = obj.JobName;
                            worksheet[current_row + 9 - 1, 2] = obj.JobSymble;
                            worksheet[current_row + 9 - 1, 6] = obj.JobDetail;
                            worksheet[current_row + 5 - 1, 17] = obj.Tantao;
                            worksheet[current_row + 9 - 1, 17] = obj.Group;
                            worksheet[current_row + 8 - 1, 13] = obj.releaseDate;
                            worksheet[current_row + 8 - 1, 15] = obj.Koku;

                            // These stored values are the comparison basis for the page-break
                            // tests until the next header is written.
                            takekata = obj.takekata;
                            shipto = obj.shipto;
                            Category = obj.Category;
                            paintName = obj.paintName;
                            Group = obj.Group;
                            materal = obj.materal;
                            sizeRefence = obj.sizeRefence;
                            Koku = obj.Koku;
                            // Once cleared, firstRow stays false for the rest of this list.
                            firstRow = false;
                        }
                        Console.WriteLine("符号:" + obj.dataName);
                        Console.WriteLine("Row " + (current_row + 12 - 1).ToString());//符合
                        // An item's data row sits at offset 12 of the page block. current_row
                        // moves down after each item, so the next item lands one row lower.
                        worksheet[current_row + 12 - 1, 1] = obj.dataName; //符号
                        Console.WriteLine("材質:" + obj.materal);
                        // Dots are removed only from the printed material, so A.B prints as AB;
                        // the page-break test still compares the unchanged value.
                        worksheet[current_row + 12 - 1, 2] = obj.materal.Replace(".", "");//材質
                        Console.WriteLine("板厚:" + obj.ItaHeight.ToString());
                        worksheet[current_row + 12 - 1, 3] = obj.ItaHeight;//板厚
                        Console.WriteLine("寸法情報１:" + obj.sizeHight.ToString());
                        // Sizes are rounded half away from zero before the cast, so 12.5 becomes
                        // 13 and -12.5 becomes -13; the default rounding would give 12 and -12.
                        var sizeHight = (int)Math.Round(obj.sizeHight, MidpointRounding.AwayFromZero);
                        worksheet[current_row + 12 - 1, 5] = sizeHight;//寸法情報１
                        Console.WriteLine("寸法情報２:" + obj.sizeWidth.ToString());
                        var sizeWidth = (int)Math.Round(obj.sizeWidth, MidpointRounding.AwayFromZero);
                        worksheet[current_row + 12 - 1, 7] = sizeWidth;//寸法情報２
                        Console.WriteLine("枚: " + obj.count.ToString());
                        worksheet[current_row + 12 - 1, 8] = obj.count;//枚数
                        // The flag columns get 〇 only when the flag is true; a false flag writes
                        // nothing to its cell.
                        if (obj.mage)
                        {
                            worksheet[current_row + 12 - 1, 9] = "〇";//曲げ加工
                        }
                        if (obj.boltshort)
                        {
                            worksheet[current_row + 12 - 1, 10] = "〇";//長穴
                        }
                        Console.WriteLine("穴    :" + obj.hasHole.ToString());
                        if (obj.hasHole)
                        {
                            worksheet[current_row + 12 - 1, 11] = "〇";//穴
                        }
                        Console.WriteLine("開先    :" + obj.Kkaisaki.ToString());
                        if (obj.Kkaisaki)
                        {
                            worksheet[current_row + 12 - 1, 12] = "〇";//開先
                        }
                        worksheet[current_row + 12 - 1, 13] = obj.Meki; //メキ
                        if (obj.Nuke)
                        {
                            worksheet[current_row + 12 - 1, 14] = "〇"; //抜け
                        }
                        worksheet[current_row + 12 - 1, 16] = obj.PartName;  //備考
                        worksheet[current_row + 12 - 1, 17] = obj.remark;  //備考
                        // A summary row sits just below the data row. Its cells are blanked, and
                        // column 8 shows half of count followed by 箇所; for example, a count of 6
                        // prints 3箇所.
                        if (obj.HasSummary)
                        {
                            Console.WriteLine("符号:" + obj.dataName);
                            worksheet[current_row + 1 + 12 - 1, 1] = "";
                            Console.WriteLine("材質:" + obj.materal);
                            worksheet[current_row + 1 + 12 - 1, 2] = "";
                            Console.WriteLine("板厚:" + obj.ItaHeight.ToString());
                            worksheet[current_row + 1 + 12 - 1, 3] = "";
                            Console.WriteLine("寸法情報１:" + obj.sizeHight.ToString());
                            worksheet[current_row + 1 + 12 - 1, 5] = "";
                            Console.WriteLine("寸法情報２:" + obj.sizeWidth.ToString());
                            worksheet[current_row + 1 + 12 - 1, 7] = "";
                            Console.WriteLine("枚: " + (obj.count / 2).ToString());
                            worksheet[current_row + 1 + 12 - 1, 8] = (obj.count/2).ToString() + "箇所";
                            worksheet[current_row + 1 + 12 - 1, 9] = "";
                            worksheet[current_row + 1 + 12 - 1, 10] = "";
                            Console.WriteLine("穴    :" + obj.hasHole.ToString());
                            worksheet[current_row + 1 + 12 - 1, 11] = ""; ;//穴
                            Console.WriteLine("開先    :" + obj.Kkaisaki.ToString());
                            worksheet[current_row + 1 + 12 - 1, 12] = "";//開先
                            worksheet[current_row + 1 + 12 - 1, 13] = ""; //メキ
                            worksheet[current_row + 1 + 12 - 1, 16] = "";  //備考
                            worksheet[current_row + 1 + 12 - 1, 17] = "";  //備考
                        }
                        // This counts the data row; a summary adds a second slot at the end of
                        // this step.
                        current_row_no++;

                        // Each sheet row remembers whether it came from CSV. An existing entry is
                        // kept, so the first call to write a row decides its value.
                        if (!mapRow2Source.ContainsKey(current_row + 12 - 1))
                        {
                            mapRow2Source.Add(current_row + 12 - 1, fromcsv);
                        }

                        // A row that already has base objects is left as it is, and in that case
                        // its master objects do not get a new page label.
                        if (!mapRow2Base.ContainsKey(current_row + 12 - 1))
                        {
                            if (obj.baseObj != null)
                            {
                                // The map stores a new list filled from the item's base objects,
                                // not the item's own collection.
                                List<CsvBaseObj> listbase = new List<CsvBaseObj>();
                                listbase.AddRange(obj.baseObj);
                                mapRow2Base.Add(current_row + 12 - 1, listbase);

                                foreach (var baseobj in listbase)
                                {
                                    // Each base object looks up its master entry by guid, and the
                                    // master's PageNo becomes the combo box prefix followed by the
                                    // printed page number; prefix P on page 4 gives P4. Base
                                    // objects with no match are skipped.
                                    var find = listMasterObj.Where(x => x.guid == baseobj.UniqueKey).FirstOrDefault();
                                    if (find != null)
                                    {
                                        find.PageNo = comboBoxPagePrefix.Text + outputPageNo.ToString();
                                    }

                                }

                            }
                        }

                        // Advance past the data row so the next item, or the summary, lands below
                        // it.
                        current_row++;

                        // A summary takes a second sheet row and a second of the page's 28 slots.
                        if (obj.HasSummary)
                        {
                            current_row++;
                            current_row_no++;
                        }
                        Console.WriteLine("--------------------");

                        #endregion
                    }

                    // Every list except the last ends its page, so the next list starts on a new
                    // page even when this one has room left.
                    if (currentListNo < totalListNo)
                    {
                        PageNo++;
                        outputPageNo++;
                        AddNewPage();
                        // This row value is replaced when the next list computes its start row
                        // from PageNo.
                        current_row = (totalpage - 1) * ROW_IN_ONEPAGE;
                        current_row_no = 0;
                    }
                }
            }
            #endregion
            // The returned counters point at the last page used, so a caller that passes them back
            // with bNewPage set continues on the following page.
            return (PageNo, outputPageNo);
        }
    }
}
