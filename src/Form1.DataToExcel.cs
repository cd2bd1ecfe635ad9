/*
 * Classifies and arranges extracted drawing data for the spreadsheet grid. It tests whether a text
 * entity's location falls inside a group's region. It splits output items into a summary list and
 * a non-summary list by the prefix before a single hyphen, then writes both through one of two
 * routines chosen by the page-order checkbox, with the second write continuing from where the
 * first stopped. A separate pass reorders each grid page's rows by data name, reading from and
 * writing back to the current ReoGrid worksheet, and its loops call Application.DoEvents so the
 * form keeps handling messages during long runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml.Linq;
using IxMilia.Dxf;
using IxMilia.Dxf.Entities;
using CsvHelper;
using OfficeOpenXml;
using unvell.ReoGrid;

namespace DxfFileExtrator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns true when the text's location lies in the group. A polyline-box group uses a
        /// GraphicsPath hit test; any other group uses a min/max rectangle check against its stored
        /// bounds.
        /// </summary>
        private bool IsPointInsideRegion(GroupData groupData, DxfText textObj)
        {
            bool isInside = false;
            //判定ポイントは多角形の中にあるか？
            if(groupData.IsPolyLineBox)
            {
                // The text position is tested as it is, with its fractions.
                isInside = groupData.gp.IsVisible(new PointF((float)textObj.Location.X, (float)textObj.Location.Y));

                //グラフィックスパスのIsVisibleは指定した座標が、グラフィックスパスの描画範囲内にあればTrue、そうでなければFalseを返します。
            }
            else
            {
                Console.WriteLine(textObj.Location.X);
                Console.WriteLine(textObj.Location.Y);
                DxfPoint MinimumPoint = textObj.GetBoundingBox().Value.MinimumPoint;
                DxfPoint MaximumPoint = textObj.GetBoundingBox().Value.MaximumPoint;

                Console.WriteLine(MinimumPoint.X);
                Console.WriteLine(MinimumPoint.Y);
                Console.WriteLine(MaximumPoint.X);
                Console.WriteLine(MaximumPoint.Y);

                // The rectangle test is inclusive on every edge, so with minX 0 and maxX 10 a
                // location at X 10 counts as inside. Only the text's insertion point decides the
                // result, not its extent.
                if (textObj.Location.X >= groupData.minX)
                {
                    if (textObj.Location.X <= groupData.maxX)
                    {
                        if (textObj.Location.Y >= groupData.minY)
                        {
                            if (textObj.Location.Y <= groupData.maxY)
                            {
                                isInside = true;
                            }
                        }
                    }

                }
            }
            return isInside;
        }



        /// <summary>
        /// 追加出力対象になったデータを集計する
        /// </summary>
        public void UpdateDataToExcel(List<OutputObj> objList,bool fromcsv)
        {
            // An empty list ends the call after the message, so neither write routine runs and the
            // grid is left as it was.
            if (objList.Count == 0)
            {
                MessageBox.Show("増えたデータはありませんでした");
                return;
            }

            //図面情報と、ICの要約内容を分ける
            List<OutputObj> objListSummaryHasSummary = GetDataListWithummary(objList);
            // The two filters are complements. An item whose name splits into exactly two parts
            // with a listed prefix goes to the summary list, and every other item goes here, so
            // each item is written once. The summary filter runs first and also fills in the
            // item's name parts.
            List<OutputObj> objListWithOutSummary = GetDataListWithOutSummary(objList);

            // Both branches follow the same two-step pattern and differ only in the write routine.
            // Non-summary items are written starting at row 1, column 1. Summary items then
            // continue at the returned row and column, along with whether the first list had any
            // items.
            if (!checkBoxPageOrder.Checked)
            {
                //データは改頁する場合
                //追加した図面
                bool objListWithOutSummaryHasValue = (objListWithOutSummary.Count > 0);

                (int newRow, int newCol) = UpdateDataToExcel_WithoutPageOrder(objListWithOutSummary, fromcsv, true, 1, 1, false, false);

                //ブランクの行に追加して

                //秘匿事項のまとめ
                //ICのまとめ（接続図面前提）はほぼ手で入力されてます。
                UpdateDataToExcel_WithoutPageOrder(objListSummaryHasSummary, fromcsv, false, newRow, newCol, objListWithOutSummaryHasValue, true);
            }
            else
            {
                //データは改頁しない場合
                //追加した図面
                bool objListWithOutSummaryHasValue = (objListWithOutSummary.Count > 0);

                (int newRow, int newCol) = UpdateDataToExcel_WithPageOrder(objListWithOutSummary, fromcsv, true, 1, 1, false, false);

                //ブランクの行に追加して
                //秘匿事項のまとめ
                //ICのまとめ（接続図面前提）はほぼ手で入力されてます。
                UpdateDataToExcel_WithPageOrder(objListSummaryHasSummary, fromcsv, false, newRow, newCol, objListWithOutSummaryHasValue, true);
            }
        }


        //出力するデータは集計かどうかで出力方法が変わらないと行けないので
        //二つ分ける
        private List<OutputObj> GetDataListWithOutSummary(List<OutputObj> objList)
        {
            List<OutputObj> objListWithOutSummary = new List<OutputObj>();

            foreach (OutputObj output in objList)
            {
                // A name like "A-B-C" splits into three parts and is kept here as non-summary, as
                // is "A" with no hyphen. A name like "A-B" lands here only when A is not in
                // listDataNameHasSummary.
                string[] nameSplit = output.dataName.Split('-');

                //データ名でなんとアウトプットデータのシリーズを判断できるかを判定する
                if (nameSplit == null)
                {
                    objListWithOutSummary.Add(output);
                }
                else
                {
                    if (nameSplit.Length != 2)
                    {
                        objListWithOutSummary.Add(output);
                    }
                    else
                    {
                        if (!listDataNameHasSummary.Contains(nameSplit[0]))
                        {
                            //集計対象のデータではないので、索引を作る
                            //ＩＣ一覧表や、内部シールドや、
                            objListWithOutSummary.Add(output);
                        }
                    }
                }


            }
            return objListWithOutSummary;
        }




        /// <summary>
        /// Collects items whose name is exactly prefix-hyphen-suffix with a listed prefix. It sets
        /// their name parts and flag in place, so the caller's objects are changed as well as
        /// listed.
        /// </summary>
        private List<OutputObj> GetDataListWithummary(List<OutputObj> objList)
        {
            List<OutputObj> objListWithSummary = new List<OutputObj>();

            foreach (OutputObj output in objList)
            {
                string[] nameSplit = output.dataName.Split('-');

                //データ名でなんとアウトプットデータのシリーズを判断できるかを判定する
                if (nameSplit != null)
                {
                    if (nameSplit.Length == 2)
                    {
                        if (listDataNameHasSummary.Contains(nameSplit[0]))
                        {
                            //集計対象のデータである
                            output.innerDataName1 = nameSplit[0];    //S3だそう　とかそういうこと
                            output.innerDataName2 = nameSplit[1];    //ウエブ、とかそういう

                            // A suffix containing ｳｪﾌﾞ gives the item flag 9, and any other suffix
                            // gives 0. The item is added to this list either way.
                            if (output.innerDataName2.Contains("ｳｪﾌﾞ"))
                            {
                                output.innerDataNameFlag = 9;        //これは違う集計する要素になる。元　「集計ﾃﾞｰﾀ」
                            }
                            else
                            {
                                output.innerDataNameFlag = 0;        //集計するべき対象になる
                            }


                            objListWithSummary.Add(output);
                        }
                    }
                }
            }
            return objListWithSummary;
        }


        /// <summary>
        /// 追加出力する前に、同機種のデータが何件あるかを確認する
        /// </summary>
        private int GetSameDataNameCount(List<OutputObj> objList, string matchDataName)
        {
            int sameDataCount = 0;
            string K_Name = string.Empty;

            // Only a name with exactly one hyphen yields a prefix to match. Any other name returns
            // 0 without scanning the list.
            string[] nameSplit = matchDataName.Split('-');

            if (nameSplit != null)
            {
                if (nameSplit.Length == 2)
                {
                    K_Name = nameSplit[0];
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }

            //単機種のデータを検索して数を増やす
            foreach (OutputObj output in objList)
            {
                // Pumps pending window messages on every item, so user input and other event
                // handlers can run in the middle of the count.
                Application.DoEvents();

                nameSplit = output.dataName.Split('-');

                if (nameSplit != null)
                {
                    if (nameSplit.Length == 2)
                    {
                        // Matching "A-1" against "A-2", "A-3-x" and "B-1" counts only "A-2" and
                        // gives 1, because "A-3-x" has three parts. An item whose name equals
                        // matchDataName itself is also counted when present.
                        if (K_Name == nameSplit[0])
                        {
                            sameDataCount = sameDataCount + 1;
                        }
                    }
                }
            }

            return sameDataCount;
        }



        //1Pageごとに内容ソートする
        private void SortContentWithinPage()
        {
            // Pages are numbered from 1, so a totalpage of 0 touches no page.
            for (int pg = 1; pg <= totalpage; pg++)
            {
                SortInPage(pg);
            }
        }

        private void SortInPage(int Page)
        {
            Worksheet book = reoGridControl1.CurrentWorksheet;

            // Page 1 starts at START_ROW, and each later page is ROW_IN_ONEPAGE rows further down.
            // Data rows begin 11 rows below that start, at Cur_STARTROW + 12 - 1.
            int Cur_STARTROW = START_ROW + ((Page - 1) * ROW_IN_ONEPAGE);

            //ページごとに内容ソートする
            List<RowObj> WaitForSorting = new List<RowObj>();


            //一度データを取る
            for (int cnt = 0; cnt < 28; cnt++)
            {

                Application.DoEvents();


                // Reads at most 28 rows and stops at the first row whose column 1 cell is null.
                // Rows after a blank data name are neither read nor moved.
                if (book[Cur_STARTROW + 12 - 1 + cnt, 1] == null)
                {
                    break;

                }
                else
                {
                    // Each cell is captured as its ToString text, so numeric values are written
                    // back as strings. A null cell leaves its field at the RowObj default. Columns
                    // 4 and 6 are not captured, so they keep their contents at their original rows
                    // while the other columns are reordered.
                    RowObj rowObj = new RowObj();

                    rowObj.rowno = Cur_STARTROW + 12 - 1 + cnt;

                    if (book[Cur_STARTROW + 12 - 1 + cnt, 1] != null)
                    {
                        rowObj.dataName = book[Cur_STARTROW + 12 + cnt - 1, 1].ToString();
                    }

                    if (book[Cur_STARTROW + 12 - 1 + cnt, 2] != null)
                    {
                        rowObj.materal = book[Cur_STARTROW + 12 + cnt - 1, 2].ToString();
                    }

                    if (book[Cur_STARTROW + 12 - 1 + cnt, 3] != null)
                    {
                        rowObj.Ita = book[Cur_STARTROW + 12 + cnt - 1, 3].ToString();
                    }


                    if (book[Cur_STARTROW + 12 - 1 + cnt, 5] != null)
                    {
                        rowObj.Height = book[Cur_STARTROW + 12 + cnt - 1, 5].ToString();
                    }
                    if (book[Cur_STARTROW + 12 - 1 + cnt, 7] != null)
                    {
                        rowObj.Width = book[Cur_STARTROW + 12 + cnt - 1, 7].ToString();
                    }
                    if (book[Cur_STARTROW + 12 - 1 + cnt, 8] != null)
                    {
                        rowObj.count = book[Cur_STARTROW + 12 + cnt - 1, 8].ToString();
                    }
                    if (book[Cur_STARTROW + 12 - 1 + cnt, 9] != null)
                    {
                        rowObj.Mage = book[Cur_STARTROW + 12 + cnt - 1, 9].ToString();
                    }
                    if (book[Cur_STARTROW + 12 - 1 + cnt, 10] != null)
                    {
                        rowObj.Short = book[Cur_STARTROW + 12 + cnt - 1, 10].ToString();
                    }
                    if (book[Cur_STARTROW + 12 - 1 + cnt, 11] != null)
                    {
                        rowObj.Hole = book[Cur_STARTROW + 12 + cnt - 1, 11].ToString();
                    }
                    if (book[Cur_STARTROW + 12 - 1 + cnt, 12] != null)
                    {
                        rowObj.Kaisaki = book[Cur_STARTROW + 12 + cnt - 1, 12].ToString();
                    }
                    if (book[Cur_STARTROW + 12 - 1 + cnt, 13] != null)
                    {
                        rowObj.Meki = book[Cur_STARTROW + 12 + cnt - 1, 13].ToString();
                    }
                    if (book[Cur_STARTROW + 12 - 1 + cnt, 14] != null)
                    {
                        rowObj.Nuki = book[Cur_STARTROW + 12 + cnt - 1, 14].ToString();
                    }
                    if (book[Cur_STARTROW + 12 - 1 + cnt, 15] != null)
                    {
                        rowObj.weight = book[Cur_STARTROW + 12 + cnt - 1, 15].ToString();
                    }
                    if (book[Cur_STARTROW + 12 - 1 + cnt, 16] != null)
                    {
                        rowObj.PartName = book[Cur_STARTROW + 12 + cnt - 1, 16].ToString();
                    }
                    if (book[Cur_STARTROW + 12 - 1 + cnt, 17] != null)
                    {
                        rowObj.Remarks = book[Cur_STARTROW + 12 + cnt - 1, 17].ToString();
                    }

                    WaitForSorting.Add(rowObj);
                }

            }

            // OrderBy is a stable sort, so rows that the CustomComparer ranks as equal keep their
            // current relative order.
            IOrderedEnumerable<RowObj> RowObjsAfterSortingByDataName = WaitForSorting.OrderBy(x => x.dataName, new CustomComparer());



            //改めてセットしなおす
            int rowIndex = 0;
            // Rewrites the rows from the top of the data area, one per captured row. Exactly the
            // rows that were read are overwritten, and no row beyond them changes.
            foreach (RowObj rowObj in RowObjsAfterSortingByDataName)
            {
                Application.DoEvents();

                book[Cur_STARTROW + rowIndex + 12 - 1, 1] = rowObj.dataName;
                book[Cur_STARTROW + rowIndex + 12 - 1, 2] = rowObj.materal;
                book[Cur_STARTROW + rowIndex + 12 - 1, 3] = rowObj.Ita;
                book[Cur_STARTROW + rowIndex + 12 - 1, 5] = rowObj.Height;
                book[Cur_STARTROW + rowIndex + 12 - 1, 7] = rowObj.Width;
                book[Cur_STARTROW + rowIndex + 12 - 1, 8] = rowObj.count;
                book[Cur_STARTROW + rowIndex + 12 - 1, 9] = rowObj.Mage;
                book[Cur_STARTROW + rowIndex + 12 - 1, 10] = rowObj.Short;
                book[Cur_STARTROW + rowIndex + 12 - 1, 11] = rowObj.Hole;
                book[Cur_STARTROW + rowIndex + 12 - 1, 12] = rowObj.Kaisaki;
                book[Cur_STARTROW + rowIndex + 12 - 1, 13] = rowObj.Meki;
                book[Cur_STARTROW + rowIndex + 12 - 1, 14] = rowObj.Nuki;
                book[Cur_STARTROW + rowIndex + 12 - 1, 15] = rowObj.weight;
                book[Cur_STARTROW + rowIndex + 12 - 1, 16] = rowObj.PartName;
                book[Cur_STARTROW + rowIndex + 12 - 1, 17] = rowObj.Remarks;

                rowIndex = rowIndex + 1;
            }

        }
    }
}
