/*
 * Lays out a list of OutputObj items on the ReoGrid sheet shown in the form as numbered pages. It
 * sorts the items by the grouping fields whose checkboxes are ticked, then walks them in that
 * order. It writes a header block whenever a page starts, and one detail row per item, plus a
 * summary row for items that have one. A page holds at most 28 rows, and it is also closed when an
 * item's grouping fields differ from the values written in the current page header. Without the
 * material page, a page is also closed when a new plate code group would not fit. Each written row
 * is recorded in mapRow2Source and mapRow2Base, and the matching entries in listMasterObj get a
 * page label; the page counters are returned so that the next call continues the numbering.
 */
using IxMilia.Dxf;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Style;
using OfficeOpenXml.Table;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using unvell.ReoGrid;
using CsvHelper;
using CsvHelper.Configuration.Attributes;
using CsvHelper.Configuration;
using Font = System.Drawing.Font;

namespace DxfFileExtrator
{
    public partial class Form1
    {
        /// <summary>
        /// Returns the sheet page index and the printed page number after the last row written.
        /// PageNo positions rows, since page n starts at START_ROW + (n - 1) * ROW_IN_ONEPAGE.
        /// outputPageNo is the number printed in the header and used in master page labels. Both
        /// advance together on every break, so they differ only by the offset taken from the text
        /// box.
        /// </summary>
        private (int, int) UpdateDataToExcel_WithoutPageOrder(List<OutputObj> objList, bool fromcsv,
            bool WithMateralPage = true, int PageNo = 1, int outputPageNo = 1, bool NewPage = false, bool OrderByInner = false)
        {
            // Nothing to write: the counters go back unchanged, so a chain of calls keeps its
            // numbering.
            if (objList.Count == 0)
            {
                return (PageNo, outputPageNo);
            }

            // Every cell write below goes to this worksheet, addressed as [row, column].
            var ws = this.reoGridControl1.CurrentWorksheet;

            var file = new FileInfo("temp.xlsx");


            using (ExcelPackage p = new ExcelPackage(file, this.fileTemplate))
            {
                // 一番目のシートを選ぶ
                ExcelWorksheet ws1 = p.Workbook.Worksheets.First();

                // 出力する箇所の行数
                int current_row_no = 0;

                // Grows by one for each written row, so current_row + 11 is always the sheet row
                // of the next detail line. At a page start it equals the page's base row, which
                // the header offsets use.
                int current_row = 0;

                // The caller asks for a fresh page: both counters advance and a page is appended
                // before any item is placed. Resetting current_row_no to 0 makes the first item
                // write a header.
                if (NewPage)
                {
                    PageNo++;
                    outputPageNo++;
                    AddNewPage();
                    
                    current_row = (this.totalpage - 1) * this.ROW_IN_ONEPAGE;
            
                    current_row_no = 0;
                }


                // A typed starting number replaces outputPageNo only on the first call, while it
                // is still 1. Later calls keep counting from what they were given. Text that is
                // not a number gives 0, as in the saved file's name.
                if (textBoxPageNo.Text != "" && outputPageNo == 1)
                {
                    int.TryParse(textBoxPageNo.Text, out outputPageNo);
                }


                //ソート準備
                var OrderCriteriaDictionary = new Dictionary<string, Func<OutputObj, IComparable>>();
                var OrderedCriteriaList = new List<string>();


                // Keys are added in a fixed order, so the sort priority among the selected keys is
                // always takekata, shipto, Category, paintName, Group, sizeRefence, Koku, then
                // materal, whatever order the boxes were ticked in. Each key is added at most
                // once, so Add never meets a duplicate.
                if(checkBoxTatekata.Checked)
                {
                    OrderCriteriaDictionary.Add("takekata", item => item.takekata);
                    OrderedCriteriaList.Add("takekata");
                }
                if(checkBoxShipTo.Checked)
                {
                    OrderCriteriaDictionary.Add("shipto", item => item.shipto);
                    OrderedCriteriaList.Add("shipto");
                }
                if (checkBoxCategory.Checked)
                {
                    OrderCriteriaDictionary.Add("Category", item => item.Category);
                    OrderedCriteriaList.Add("Category");
                }
                if (checkBoxPaint.Checked)
                {
                    OrderCriteriaDictionary.Add("paintName", item => item.paintName);
                    OrderedCriteriaList.Add("paintName");
                }
                if (checkBoxGroup.Checked)
                {
                    OrderCriteriaDictionary.Add("Group", item => item.Group);
                    OrderedCriteriaList.Add("Group");
                }
                if (checkBoxSize.Checked)
                {
                    OrderCriteriaDictionary.Add("sizeRefence", item => item.sizeRefence);
                    OrderedCriteriaList.Add("sizeRefence");
                }
                if (checkBoxKoku.Checked)
                {
                    OrderCriteriaDictionary.Add("Koku", item => item.Koku);
                    OrderedCriteriaList.Add("Koku");
                }
                // Material is a sort key whenever the material page is used, with no checkbox
                // involved. It comes last among the keys, so items of one material stay together
                // within each combination of the earlier keys.
                if (WithMateralPage)
                {
                    OrderCriteriaDictionary.Add("materal", item => item.materal);
                    OrderedCriteriaList.Add("materal");

                }
                // At most eight keys can be selected, so count is 0 to 8 and one of the cases
                // below always sets detailList.
                int count = OrderedCriteriaList.Count();

                List<OutputObj> detailList = null;

                // Each case chains the selected keys in list order and ends with dataName compared
                // by CustomComparer. Example: with Category and Group ticked and the material page
                // on, count is 3 and the order is Category, Group, materal, dataName.
                if (!OrderByInner)
                {
                    switch (count)
                    {
                        case 0:
                            detailList = objList.OrderBy(x => x.dataName, new CustomComparer()).ToList();
                            break;
                        case 1:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(x => x.dataName, new CustomComparer()).ToList();
                            break;
                        case 2:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[1]]).ThenBy(x => x.dataName, new CustomComparer()).ToList();
                            break;
                        case 3:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[1]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[2]]).ThenBy(x => x.dataName, new CustomComparer()).ToList();
                            break;
                        case 4:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[1]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[2]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[3]]).ThenBy(x => x.dataName, new CustomComparer()).ToList();
                            break;
                        case 5:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[1]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[2]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[3]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[4]]).ThenBy(x => x.dataName, new CustomComparer()).ToList();
                            break;
                        case 6:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[1]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[2]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[3]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[4]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[5]])

                                .ThenBy(x => x.dataName, new CustomComparer()).ToList();
                            break;
                        case 7:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[1]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[2]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[3]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[4]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[5]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[6]])
                                .ThenBy(x => x.dataName, new CustomComparer()).ToList();
                            break;
                        case 8:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[1]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[2]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[3]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[4]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[5]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[6]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[7]])
                                .ThenBy(x => x.dataName, new CustomComparer()).ToList();
                            break;
                        default:
                            break;
                    }

                }
                else
                {
                    // Same key chain, but the final tie-break is innerDataName1, then
                    // innerDataNameFlag, then innerDataName2, with both name parts compared by
                    // CustomComparer.
                    switch (count)
                    {
                        case 0:
                            detailList = objList.OrderBy(x => x.innerDataName1, new CustomComparer()).ThenBy(y=>y.innerDataNameFlag).ThenBy(z=>z.innerDataName2, new CustomComparer()).ToList();
                            break;
                        case 1:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(x => x.innerDataName1, new CustomComparer()).ThenBy(y=>y.innerDataNameFlag).ThenBy(z => z.innerDataName2, new CustomComparer()).ToList();
                            break;
                        case 2:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[1]])
                                .ThenBy(x => x.innerDataName1, new CustomComparer()).ThenBy(y => y.innerDataNameFlag).ThenBy(z => z.innerDataName2, new CustomComparer()).ToList();
                            break;
                        case 3:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[1]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[2]]).
                                ThenBy(x => x.innerDataName1, new CustomComparer()).ThenBy(y => y.innerDataNameFlag).ThenBy(z => z.innerDataName2, new CustomComparer()).ToList();
                            break;
                        case 4:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[1]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[2]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[3]]).
                                ThenBy(x => x.innerDataName1, new CustomComparer()).ThenBy(y => y.innerDataNameFlag).ThenBy(z => z.innerDataName2, new CustomComparer()).ToList();
                            break;
                        case 5:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[1]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[2]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[3]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[4]]).
                                ThenBy(x => x.innerDataName1, new CustomComparer()).ThenBy(y => y.innerDataNameFlag).ThenBy(z => z.innerDataName2, new CustomComparer()).ToList();
                            break;
                        case 6:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[1]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[2]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[3]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[4]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[5]])

                                .ThenBy(x => x.innerDataName1, new CustomComparer()).ThenBy(y => y.innerDataNameFlag).ThenBy(z => z.innerDataName2, new CustomComparer()).ToList();
                            break;
                        case 7:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[1]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[2]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[3]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[4]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[5]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[6]])
                                .ThenBy(x => x.innerDataName1, new CustomComparer()).ThenBy(y => y.innerDataNameFlag).ThenBy(z => z.innerDataName2, new CustomComparer()).ToList();
                            break;
                        case 8:
                            detailList = objList.OrderBy(OrderCriteriaDictionary[OrderedCriteriaList[0]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[1]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[2]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[3]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[4]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[5]])
                                .ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[6]]).ThenBy(OrderCriteriaDictionary[OrderedCriteriaList[7]])
                                .ThenBy(x => x.innerDataName1, new CustomComparer()).ThenBy(y => y.innerDataNameFlag).ThenBy(z => z.innerDataName2, new CustomComparer()).ToList();
                            break;
                        default:
                            break;
                    }

                }



                // Values from the current page's header. The break test compares each item with
                // them, and they change only when a header is written.
                String lastShipTo = "";
                String lastTakekata = "";
                String lastCategory = "";
                String lastPaintColor = "";
                String lastGroup = "";
                string lastMateral = "";
                string lastSizeRef = "";
                string lastKoku = "";

                // Positioning starts from PageNo's page: page 1 begins at START_ROW, page 3 at
                // START_ROW + 2 * ROW_IN_ONEPAGE.
                current_row = START_ROW + (PageNo - 1) * this.ROW_IN_ONEPAGE;

                // bFirstData stays true until the first header is written. lastPlateCode holds the
                // previous group's plate code, so a group is measured only when it begins.
                bool bFirstData = true;
                string lastPlateCode = String.Empty;

                foreach (OutputObj item in detailList)
                {
                    // Lets the form process pending messages during long runs, so the window keeps
                    // repainting while rows are written.
                    Application.DoEvents();

                    // Items without a name produce no row and take no part in any page decision.
                    if (string.IsNullOrEmpty(item.dataName))
                    {
                        continue;
                    }

                    // Without the material page, rows are grouped by plate code, and a group is
                    // moved whole to a new page when it would overflow the current one.
                    if (!WithMateralPage)
                    {
                        // The plate code is the part before the hyphen, and only for names with
                        // exactly one hyphen. b11-1a gives b11, while b11-1a-2 or b11 gives no
                        // code and never triggers this check.
                        string[] Scode = item.dataName.Split('-');
                        string plateCode = string.Empty;

                        //符号  b11-1a PL6.byb-
                        if(Scode!=null && Scode.Length==2)
                        {
                            plateCode=Scode[0];
                        }

                        if (!string.IsNullOrEmpty(plateCode) && plateCode != lastPlateCode)
                        {
                            lastPlateCode = plateCode;
                            // The group is taken to need sameDataNameCount rows plus one. Example:
                            // with 25 rows used, a count of 3 gives 29 > 28, so a new page starts;
                            // a count of 2 gives 28 and the group stays.
                            int sameDataNameCount = GetSameDataNameCount(detailList, item.dataName);
                            if (current_row_no + sameDataNameCount+1 > 28)
                            {
                                //新改页
                                PageNo++;
                                outputPageNo++;

                                AddNewPage();

                                // New base row for the page just added. current_row_no 0 makes
                                // this item write the new page's header below.
                                current_row = START_ROW + (PageNo - 1) * this.ROW_IN_ONEPAGE;

                                current_row_no = 0;

                             
                            }
                        }
                    }

                    // The first row never breaks a page, because the last* values are only filled
                    // when the page header is written. Nor does a row on a page just begun above.
                    if (!bFirstData && current_row_no != 0)
                    {
                        // Rows from CSV break only on the grouping fields whose checkboxes are
                        // ticked, the same ones used as sort keys, so each page holds a single
                        // combination of them.
                        if (fromcsv)
                        {
                            // 28 rows fill a page. A summary item needs two rows, so with 27 rows
                            // used it also moves on: 27 + 1 >= 28 gives a break.
                            if (current_row_no >= 28 || 
                                        (item.HasSummary && current_row_no + 1 >= 28) ||
                                        (checkBoxTatekata.Checked && lastTakekata != item.takekata)
                                        || (checkBoxShipTo.Checked && lastShipTo != item.shipto)
                                        || (checkBoxCategory.Checked && lastCategory != item.Category)
                                        || (checkBoxPaint.Checked && lastPaintColor != item.paintName)
                                        || (checkBoxGroup.Checked && lastGroup != item.Group)
                                        || (checkBoxSize.Checked && lastSizeRef != item.sizeRefence)
                                        || (checkBoxKoku.Checked && lastKoku != item.Koku)
                                        || (WithMateralPage && lastMateral != item.materal)
                                        )
                            {
                                //新改页
                                PageNo++;
                                outputPageNo++;

                                AddNewPage();

                                current_row = START_ROW + (PageNo - 1) * this.ROW_IN_ONEPAGE;

                                current_row_no = 0;

                            }
                        }
                        else
                        {
                            // Other rows always break on shipto, Category, paintName and Group,
                            // whether or not their boxes are ticked, and never on takekata,
                            // sizeRefence or Koku. Material still counts only with the material
                            // page.
                            if (current_row_no >= 28 ||
                                        (item.HasSummary && current_row_no + 1 >= 28) ||
                                        (lastShipTo != item.shipto)
                                        || (lastCategory != item.Category)
                                        || (lastPaintColor != item.paintName)
                                        || (lastGroup != item.Group)
                                        || (WithMateralPage && lastMateral != item.materal)
                                        )
                            {
                                //新改页
                                PageNo++;
                                outputPageNo++;

                                AddNewPage();

                                current_row = START_ROW + (PageNo - 1) * this.ROW_IN_ONEPAGE;

                                current_row_no = 0;
                            }
                        }
                        
                    }

                    //PageTitle,TakeKata,PageNumber,MyPageNumber_Category,PageDate,JobNo,ShipName,PaintMentColor,MyPageNumber_Group,JobSymbol,
                    //シーケンスと符号							 PlateTical						              PL 6 *  2288.1 * 12000
                    //数量	ｻｲｽﾞ	図面	材質	板厚	加工情報	梱包	備考			   JobDetail	      粗鋼	認X	国O	O/A	設計
                    if (current_row_no == 0)
                    {
                        Console.WriteLine("符号:" + item.PageNoPrefix);

                        // Header cells sit at fixed offsets from the page's base row. The page
                        // number written here is outputPageNo, which may start from the typed
                        // number.
                        ws[current_row + 2 - 1, 1] = item.PageNoPrefix;//符号「前半」
                        ws[current_row + 2 - 1, 2] = outputPageNo;//頁数番号

                        // The cell gets today's date in the current culture's short format, not a
                        // value from the item.
                        ws[current_row + 2 - 1, 16] = DateTime.Now.ToShortDateString(); //2022.05.10 発送日がなくなったので、成果物作成日に変更
                        ws[current_row + 3 - 1, 16] = item.sMgrNo; //SMGRNO
                        ws[current_row + 5 - 1, 2] = item.shortName; //Short Location
                        ws[current_row + 5 - 1, 7] = item.takekata; //TakeKata
                        ws[current_row + 5 - 1, 11] = item.shipto;  //Whole Location
                        ws[current_row + 6 - 1, 7] = item.Category;
                        ws[current_row + 6 - 1, 1] = item.sizeRefence;  //サイズ基準 2022/4/8
                        ws[current_row + 6 - 1, 11] = item.paintName;
                        ws[current_row + 8 - 1, 2] = item.JobNo;  //工事番号
                        ws[current_row + 8 - 1, 6] = item.JobName; //工事名
                        ws[current_row + 9 - 1, 2] = item.JobSymble; //工事記号
                        ws[current_row + 9 - 1, 6] = item.JobDetail; //工事詳細
                        ws[current_row + 5 - 1, 17] = item.Tantao; //担当者
                        ws[current_row + 9 - 1, 17] = item.Group; //部署名
                        ws[current_row + 8 - 1, 13] = item.releaseDate; //発送日
                        ws[current_row + 8 - 1, 15] = item.Koku; //行き先
                        // These become the reference values for the break tests until the next
                        // header, so every row on a page shares them.
                        lastTakekata = item.takekata;
                        lastShipTo = item.shipto;
                        lastCategory = item.Category;
                        lastPaintColor = item.paintName;
                        lastGroup = item.Group;
                        lastMateral = item.materal;
                        lastSizeRef = item.sizeRefence;
                        lastKoku = item.Koku;

                        // From here on, the break tests run for each later item that is not the
                        // first on its page.
                        bFirstData = false;
                    }

                    Console.WriteLine("ROW :" + current_row.ToString());

                    Console.WriteLine("符号:" + item.dataName);
                    // The detail line goes at offset 11 from the base row. Because current_row
                    // grows with each row, consecutive items fill consecutive sheet rows.
                    ws[current_row + 12 - 1, 1] = item.dataName;

                    Console.WriteLine("材質:" + item.materal);
                    // Dots are removed from the material only for display. The unmodified value is
                    // still used for sorting and page breaks.
                    ws[current_row + 12 - 1, 2] = item.materal.Replace(".", "");

                    Console.WriteLine("板厚:" + item.ItaHeight.ToString());
                    ws[current_row + 12 - 1, 3] = item.ItaHeight;

                    Console.WriteLine("寸法情報１:" + item.sizeHight.ToString());
                    { 
                        // Sizes are rounded half away from zero to whole numbers: 2288.5 gives
                        // 2289, and 2288.1 gives 2288.
                        int height =(int) Math.Round(item.sizeHight,MidpointRounding.AwayFromZero);

                        ws[current_row + 12 - 1, 5] = height;

                        Console.WriteLine("寸法情報２:" + item.sizeWidth.ToString());
                        {
                            int width = (int)Math.Round(item.sizeWidth, MidpointRounding.AwayFromZero);

                            ws[current_row + 12 - 1, 7] = width;

                            Console.WriteLine("枚: " + item.count.ToString());

                            ws[current_row + 12 - 1, 8] = item.count;

                            // Boolean attributes show as a 〇 mark. For false ones the cell is left
                            // as it is, not cleared.
                            if (item.mage)
                            {
                                ws[current_row + 12 - 1, 9] = "〇";
                            }
                            if (item.boltshort)
                            {
                                ws[current_row + 12 - 1, 10] = "〇";
                            }

                            Console.WriteLine("穴    :" + item.hasHole.ToString());
                            if (item.hasHole)
                            {
                                ws[current_row + 12 - 1, 11] = "〇";
                            }

                            Console.WriteLine("開先    :" + item.Kkaisaki.ToString());
                            if (item.Kkaisaki)
                            {
                                ws[current_row + 12 - 1, 12] = "〇";
                            }

                            ws[current_row + 12 - 1, 13] = item.Meki;

                            if (item.Nuke)
                            {
                                ws[current_row + 12 - 1, 14] = "〇";
                            }

                            ws[current_row + 12 - 1, 16] = item.PartName;
                            ws[current_row + 12 - 1, 17] = item.remark;

                            // The summary line directly under the item clears each column and
                            // shows count / 2 followed by 箇所. For example, a count of 4 shows 2箇所.
                            if (item.HasSummary)
                            {
                                Console.WriteLine("符号:" + item.dataName);
                                ws[current_row + 1 + 12 - 1, 1] = "";

                                Console.WriteLine("材質:" + item.materal);
                                ws[current_row + 1 + 12 - 1, 2] = "";

                                Console.WriteLine("板厚:" + item.ItaHeight.ToString());
                                ws[current_row + 1 + 12 - 1, 3] = "";

                                Console.WriteLine("寸法情報１:" + item.sizeHight.ToString());

                                ws[current_row + 1 + 12 - 1, 5] = "";

                                Console.WriteLine("寸法情報２:" + item.sizeWidth.ToString());

                                ws[current_row + 1 + 12 - 1, 7] = "";

                                Console.WriteLine("枚: " + (item.count/2).ToString());

                                ws[current_row + 1 + 12 - 1, 8] = (item.count / 2).ToString() + "箇所";

                                ws[current_row + 1 + 12 - 1, 9] = "";
                                ws[current_row + 1 + 12 - 1, 10] = "";

                                Console.WriteLine("穴    :" + item.hasHole.ToString());

                                ws[current_row + 1 + 12 - 1, 11] = "";

                                Console.WriteLine("開先    :" + item.Kkaisaki.ToString());

                                ws[current_row + 1 + 12 - 1, 12] = "";

                                ws[current_row + 1 + 12 - 1, 13] = "";
                                ws[current_row + 1 + 12 - 1, 16] = "";
                                ws[current_row + 1 + 12 - 1, 17] = "";
                            }

                            // The item's own row is counted here. A summary row is counted after
                            // the mapping step, so together they use two of the page's 28 rows.
                            current_row_no++;

                            // Records whether the detail row came from CSV. An entry already
                            // present for that row is kept, not replaced.
                            if (!mapRow2Source.ContainsKey(current_row + 12 - 1))
                            {
                                mapRow2Source.Add(current_row + 12 - 1, fromcsv);
                            }

                            //セル位置に対応する結合前情報を登録
                            if (!mapRow2Base.ContainsKey(current_row + 12 - 1) && item.baseObj != null)
                            {
                                // A new list is built, so the map holds its own list rather than
                                // the item's. This happens only the first time the row is mapped,
                                // and only when the item has base objects.
                                List<CsvBaseObj> list = new List<CsvBaseObj>();
                                list.AddRange(item.baseObj);
                                mapRow2Base.Add(current_row + 12 - 1, list);
                                foreach (CsvBaseObj baseobj in list)
                                {
                                    Application.DoEvents();

                                    // Looks up the master object whose guid equals the base
                                    // object's UniqueKey. When none matches, nothing is labelled.
                                    var foundmasterobj = this.listMasterObj.Where(x => x.guid == baseobj.UniqueKey).FirstOrDefault();

                                    //ページ番号を割り当て
                                    if (foundmasterobj != null)
                                    {
                                        // The label is the prefix text followed by the printed
                                        // page number, so prefix A on page 3 gives A3.
                                        foundmasterobj.PageNo = comboBoxPagePrefix.Text + outputPageNo.ToString();
                                    }
                                }
                            }

                            // Moves to the next sheet row. A summary item skips one more row and
                            // adds one more to the page count, which keeps current_row + 11 on the
                            // next free line.
                            current_row++;
                            if (item.HasSummary)
                            {
                                current_row++;
                                current_row_no++;
                            }

                            Console.WriteLine("--------------------");
                        }
                    }
                    
                }

            }

            // The counters include every break taken, including one made for NewPage. The caller
            // passes them back in for the next list, so numbering continues. The typed start
            // number is applied again only while outputPageNo is still 1.
            return (PageNo, outputPageNo);

        }
    }
}
