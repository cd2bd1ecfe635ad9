/*
 * Reads a parts list from either a CSV export or a DXF drawing, turns each piece into OutputObj
 * rows, and hands the rows to UpdateDataToExcel. The CSV path works in two passes over the same
 * CsvEntity objects: the first finds how many pieces in each group are not yet in listMasterObj
 * and registers them through AddObjToMaster, and the second merges the registered rows and derives
 * processing marks and sizes. The two passes share state through flag and flag2 on the records and
 * through count, which is rewritten in place. The DXF path groups entities with GroupingData,
 * assigns texts and circles to groups by position, links numeric texts to bolt circles, and builds
 * one row per group. Both paths read header fields from the form and call Application.DoEvents
 * inside their loops so the window keeps responding.
 */
using CsvHelper;
using CsvHelper.Configuration;
using IxMilia.Dxf;
using IxMilia.Dxf.Entities;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using unvell.ReoGrid;
using unvell.ReoGrid.DataFormat;

namespace DxfFileExtrator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Expects sCadFileName, listMasterObj and mapSymble2Size to be filled before the call.
        /// Each CSV row is handled once per pass: flag marks rows already considered against the
        /// master, and flag2 marks rows already merged into an output row.
        /// </summary>
        public void ReadFromCsvFile()
        {
            //Cadファイル読み込む
            List<CsvEntity> file = new List<CsvEntity>();

            // Collects the finished rows in order; a BT row contributes a parent and a child entry
            // here.
            List<OutputObj> output = new List<OutputObj>();

            // The records are parsed with ja-JP culture. Setting MissingFieldFound and
            // HeaderValidated to null turns off CsvHelper's checks, so absent columns or headers
            // leave properties at their defaults instead of throwing.
            CsvConfiguration config = new CsvConfiguration(new CultureInfo("ja-JP", false));
            config.MissingFieldFound = null;
            config.HeaderValidated = null;

            // The file is decoded as Shift_JIS; the reader and the CSV parser are both disposed at
            // the end of the using block, after the spreadsheet update has run.
            using (var reader = new StreamReader(this.sCadFileName, Encoding.GetEncoding("Shift_JIS")))
            using (var csv = new CsvReader(reader, config))
            {
                // All records are loaded into memory at once, because every record's group is
                // found by scanning the whole list again; the objects in this list are the ones
                // later mutated.
                file = csv.GetRecords<CsvEntity>().ToList();

                // Holds only the rows that were registered with the master, in the order they were
                // registered; the second pass reads nothing else.
                List<CsvEntity> listDupItem = new List<CsvEntity>();
                foreach (var csvObj in file)
                {
                    // Lets the form process messages between rows so a long file does not freeze
                    // the window.
                    Application.DoEvents();
                    int masterCount = 0;
                    int csvCount = 0;
                    // Starts true and only becomes false for the single row whose count is cut
                    // down in the subtracting loop below.
                    bool isWholeRow = true;

                    // Rows already flagged by an earlier group, and rows with a blank data name,
                    // are skipped, so each group is evaluated once.
                    if (!csvObj.flag &&
                        !string.IsNullOrWhiteSpace(csvObj.dataName))
                    {
                        // The group is every CSV row with the same data name plus an equal value
                        // on each checked key; an unchecked key makes its test true. Because all
                        // tests are equalities on the same keys, every member of the group would
                        // find the same group.
                        List<CsvEntity> listGroup = file.Where(e => e.dataName == csvObj.dataName && (!this.checkBoxPoKoku.Checked || e.Koku == csvObj.Koku) &&
                        (!this.checkBoxPomateral.Checked || e.GetMateralWithoutDot() == csvObj.GetMateralWithoutDot()) &&
                        (!this.checkBoxPoSizeino.Checked || e.sizeInfo == csvObj.sizeInfo) &&
                        (!this.checkBoxPoJoint.Checked || e.Joint == csvObj.Joint) &&
                        (!this.checkBoxPoTatekata.Checked || e.Tataketa == csvObj.Tataketa) &&
                        (!this.checkboxPoShipto.Checked || e.shipTo == csvObj.shipTo) &&
                        (!this.checkBoxPoCategory.Checked || e.Category == csvObj.Category) &&
                        (!this.checkBoxPoGroup.Checked || e.Group == csvObj.Group) &&
                        (!this.checkBoxPoPaint.Checked || e.PaintName == csvObj.PaintName)).ToList();

                        // When none of these keys is checked the master is not consulted and
                        // masterCount stays 0, so the whole CSV quantity of the group is treated
                        // as new.
                        if (!this.checkBoxPoKoku.Checked &&
                            !this.checkBoxPomateral.Checked &&
                            !this.checkBoxPoSizeino.Checked &&
                            !this.checkBoxPoJoint.Checked &&
                            !this.checkBoxPoTatekata.Checked &&
                            !this.checkboxPoShipto.Checked &&
                            !this.checkBoxPoCategory.Checked &&
                            !this.checkBoxPoGroup.Checked &&
                            !this.checkBoxPoPaint.Checked)
                        {
                            masterCount = 0;
                        }
                        else
                        {
                            // Sums the counts of existing (NewFlag false) master entries that
                            // match on the checked keys. Unlike the CSV grouping, the data name is
                            // compared here only when checkBoxPoDataName is checked. Example:
                            // master entries of 2 and 3 pieces give masterCount 5.
                            masterCount = listMasterObj.Where(e => !e.NewFlag &&
                                                          (!this.checkBoxPoDataName.Checked || e.dataName == csvObj.dataName) &&
                                                          (!this.checkBoxPoKoku.Checked || e.Koku == csvObj.Koku) &&
                                                          (!this.checkBoxPomateral.Checked || e.GetMateralWithoutDot() == csvObj.GetMateralWithoutDot()) &&
                                                          (!this.checkBoxPoSizeino.Checked || e.sizeInfo == csvObj.sizeInfo) &&
                                                          (!this.checkBoxPoJoint.Checked || e.Joint == csvObj.Joint) &&
                                                          (!this.checkBoxPoTatekata.Checked || e.Tataketa == csvObj.Tataketa) &&
                                                          (!this.checkboxPoShipto.Checked || e.shipTo == csvObj.shipTo) &&
                                                          (!this.checkBoxPoCategory.Checked || e.Category == csvObj.Category) &&
                                                          (!this.checkBoxPoGroup.Checked || e.Group == csvObj.Group) &&
                                                          (!this.checkBoxPoPaint.Checked || e.PaintName == csvObj.PaintName)).ToList().Sum(x => Convert.ToInt32(x.count));
                        }
                        // Total pieces for the group in the CSV. Example: rows of 3, 4 and 2 give
                        // 9, so with masterCount 5 there are 4 new pieces to add.
                        csvCount = listGroup.Sum(x => Convert.ToInt32(x.count));
                        // Only a CSV surplus produces new master entries; equal or smaller totals
                        // just mark the group as handled.
                        if (masterCount < csvCount)
                        {
                            // iCount is the running total of pieces already covered by the master,
                            // and isSubtracting stays true until that total reaches masterCount.
                            int iCount = 0;
                            bool isSubtracting = true;
                            foreach (var member in listGroup)
                            {
                                Application.DoEvents();
                                // Reset for each member, since the previous member may have been
                                // the one cut down.
                                isWholeRow = true;
                                //CsvEntityに登録したのを表し
                                member.flag = true;
                                if (isSubtracting)
                                {
                                    // Rows are used up in file order until the master count is
                                    // covered. Example: masterCount = 5 and rows of 3, 4 and 2.
                                    // The 3 is skipped (iCount = 3). The 4 becomes 3 + 4 - 5 = 2
                                    // and is added with isWholeRow false. The 2 is added whole.
                                    if (iCount + Convert.ToInt32(member.count) <= masterCount)
                                    {
                                        iCount += Convert.ToInt32(member.count);
                                        // A fully covered row is flagged but never added to
                                        // listDupItem, so it does not reach the output.
                                        continue;
                                    }
                                    else
                                    {
                                        // The pieces of this row that lie beyond the master total.
                                        int remainder = iCount + Convert.ToInt32(member.count) - masterCount;
                                        // If remainder equals the row's own count, the master
                                        // total was met exactly before this row. The row is then
                                        // added whole and stays flagged as a full row.
                                        if (Convert.ToInt32(member.count) != remainder)
                                        {
                                            // count is rewritten on the shared record, so the
                                            // second pass and the spreadsheet see only the
                                            // leftover quantity.
                                            member.count = remainder.ToString();
                                            isWholeRow = false;
                                        }
                                        // Once the master total is crossed, every later row of the
                                        // group is added with its full count.
                                        isSubtracting = false;
                                    }
                                }
                                // Rows whose PSymble has no entry in mapSymble2Size keep the
                                // sizeRef they already had.
                                if (this.mapSymble2Size.ContainsKey(member.PSymble))
                                {
                                    member.sizeRef = this.mapSymble2Size[member.PSymble];
                                }
                                // isWholeRow tells AddObjToMaster whether this row's count was
                                // reduced above.
                                AddObjToMaster(member, isWholeRow);
                                // Registered rows are remembered here for the merge pass.
                                listDupItem.Add(member);
                            }
                        }
                        else
                        {
                            // The master already covers this group, so its rows are only flagged
                            // to keep them from being grouped again.
                            foreach (var member in listGroup)
                            {
                                member.flag = true;
                            }
                        }
                    }
                }

                // Second pass: rows added above are merged by material, data name and the checked
                // output keys. flag2 makes sure each row lands in exactly one output row.
                //データを加工して、エクセルに登録する
                foreach (var csvObj in listDupItem)
                {
                    // Keeps the form responsive while rows are merged.
                    Application.DoEvents();
                    //重複削除
                    if (!csvObj.flag2)
                    {
                        // Merging uses the exact material string (not the dot-free form used
                        // above), the data name, and the output-side check boxes rather than the
                        // Po ones. csvObj itself satisfies every test, so it is always part of its
                        // own group.
                        List<CsvEntity> listGroup = listDupItem.Where(e => e.materal == csvObj.materal &&
                        e.dataName == csvObj.dataName &&
                        (!this.checkBoxTatekata.Checked || e.Tataketa == csvObj.Tataketa) &&
                        (!this.checkBoxShipTo.Checked || e.shipTo == csvObj.shipTo) &&
                        (!this.checkBoxCategory.Checked || e.Category == csvObj.Category) &&
                        (!this.checkBoxGroup.Checked || e.Group == csvObj.Group) &&
                        (!this.checkBoxPaint.Checked || e.PaintName == csvObj.PaintName) &&
                        (!this.checkBoxSize.Checked || e.sizeRef == csvObj.sizeRef) &&
                        (!this.checkBoxKoku.Checked || e.Koku == csvObj.Koku)).ToList();
                        // One output row per merged group; a BT row may add a second, child row
                        // further down.
                        OutputObj obj = new OutputObj();

                        if (listGroup.Count > 0)
                        {
                            // Adds up the member counts and marks each member with flag2 so it is
                            // not merged again. Example: members with counts 2 and 3 give 5.
                            int iCount = 0;
                            foreach (var member in listGroup)
                            {
                                Application.DoEvents();
                                member.flag2 = true;
                                iCount += Convert.ToInt32(member.count);

                                //同じ部材データ記録
                                obj.guidOfMaster = member.guidOfMaster;
                                // Every member's base object is kept, while guidOfMaster ends up
                                // as the last member's value.
                                obj.baseObj.Add(member.baseObj);
                            }
                            // The merged total is written back onto csvObj and becomes obj.count
                            // further down.
                            csvObj.count = iCount.ToString();
                        }
                        else
                        {
                            // With an empty group the row's own master id and base object are
                            // used.
                            obj.guidOfMaster = csvObj.guidOfMaster;
                            obj.baseObj.Add(csvObj.baseObj);
                        }

                        //データを加工して、エクセルに登録する
                        OutputObj childObj = null;
                        {
                            // Writes the names to the console for tracing only.
                            Console.WriteLine(csvObj.dataName);
                            Console.WriteLine(csvObj.PartName);

                            // Op is searched as a plain substring, so one string can set several
                            // marks; for example "MK" sets both mage and Kkaisaki. For Meki the
                            // checks run in the order 先, 後, 組 and the first match wins.
                            if (csvObj.Op != null)
                            {
                                if (csvObj.Op.Contains("M"))
                                {
                                    obj.mage = true;
                                }

                                //boltshort
                                if (csvObj.Op.Contains("S"))
                                {
                                    obj.boltshort = true;
                                }

                                //insertForHole
                                if (csvObj.Op.Contains("A"))
                                {
                                    obj.hasHole = true;
                                }

                                //kaisaki
                                if (csvObj.Op.Contains("K"))
                                {
                                    obj.Kkaisaki = true;
                                }

                                //naka nuke
                                if (csvObj.Op.Contains("N"))
                                {
                                    obj.Nuke = true;
                                }

                                //めき
                                if (csvObj.Op.Contains("先"))
                                {
                                    obj.Meki = "先";
                                }
                                else if (csvObj.Op.Contains("後"))
                                {
                                    obj.Meki = "後";
                                }
                                else if (csvObj.Op.Contains("組"))
                                {
                                    obj.Meki = "組";
                                }

                                // Entries from the keyword list boxes are also looked for in Op.
                                // Empty entries are skipped because Contains with an empty string
                                // is always true and would set the mark for every row; one match
                                // is enough, hence the break.
                                foreach (string item in this.listBoxKaisaki.Items)
                                {
                                    Application.DoEvents();
                                    if (!string.IsNullOrEmpty(item) && csvObj.Op.Contains(item))
                                    {
                                        obj.Kkaisaki = true;
                                        break;
                                    }
                                }

                                foreach (string item in this.listBoxBolt.Items)
                                {
                                    Application.DoEvents();
                                    if (!string.IsNullOrEmpty(item) && csvObj.Op.Contains(item))
                                    {
                                        obj.hasHole = true;
                                        break;
                                    }
                                }

                                foreach (string item in this.listBoxNakanuki.Items)
                                {
                                    Application.DoEvents();
                                    if (!string.IsNullOrEmpty(item) && csvObj.Op.Contains(item))
                                    {
                                        obj.Nuke = true;
                                        break;
                                    }
                                }

                                foreach (string item in this.listBoxShort.Items)
                                {
                                    Application.DoEvents();
                                    if (!string.IsNullOrEmpty(item) && csvObj.Op.Contains(item))
                                    {
                                        obj.boltshort = true;
                                        break;
                                    }
                                }

                                foreach (string item in this.listBoxMage.Items)
                                {
                                    Application.DoEvents();
                                    if (!string.IsNullOrEmpty(item) && csvObj.Op.Contains(item))
                                    {
                                        obj.mage = true;
                                        break;
                                    }
                                }
                            }

                            // The same keyword lists are then matched against PartName, which is
                            // required to be non-null here.
                            foreach (string item in this.listBoxKaisaki.Items)
                            {
                                Application.DoEvents();
                                if (!string.IsNullOrEmpty(item) && csvObj.PartName.Contains(item))
                                {
                                    obj.Kkaisaki = true;
                                    break;
                                }
                            }

                            foreach (string item in this.listBoxBolt.Items)
                            {
                                Application.DoEvents();
                                if (!string.IsNullOrEmpty(item) && csvObj.PartName.Contains(item))
                                {
                                    obj.hasHole = true;
                                    break;
                                }
                            }

                            // Runs after the bolt list and the Op letters, so an exclusion match
                            // clears hasHole whatever set it before.
                            foreach (string item in this.listBoxExcludeBolt.Items)
                            {
                                Application.DoEvents();
                                if (!string.IsNullOrEmpty(item) && csvObj.PartName.Contains(item))
                                {
                                    obj.hasHole = false;
                                    break;
                                }
                            }

                            foreach (string item in this.listBoxShort.Items)
                            {
                                Application.DoEvents();
                                if (!string.IsNullOrEmpty(item) && csvObj.PartName.Contains(item))
                                {
                                    obj.boltshort = true;
                                    break;
                                }
                            }

                            // Runs after the short-bolt list, so a match here turns boltshort off
                            // even when Op or listBoxShort turned it on.
                            foreach (string item in this.listBoxNoShort.Items)
                            {
                                Application.DoEvents();
                                if (!string.IsNullOrEmpty(item) && csvObj.PartName.Contains(item))
                                {
                                    obj.boltshort = false;
                                    break;
                                }
                            }

                            foreach (string item in this.listBoxMage.Items)
                            {
                                Application.DoEvents();
                                if (!string.IsNullOrEmpty(item) && csvObj.PartName.Contains(item))
                                {
                                    obj.mage = true;
                                    break;
                                }
                            }

                            // bExclude records a match in the plate-height exclusion list:
                            // Kkaisaki is cleared here and the thickness threshold below is not
                            // applied, but the later list checks and Op letters that ran earlier
                            // have already had their effect.
                            bool bExclude = false;
                            foreach (string item in this.listBoxExcludeItaHeight.Items)
                            {
                                Application.DoEvents();
                                if (!string.IsNullOrEmpty(item) && csvObj.PartName.Contains(item))
                                {
                                    obj.Kkaisaki = false;
                                    bExclude = true;
                                    break;
                                }
                            }

                            //ページ番号ゼロ
                            obj.PageNoPrefix = this.comboBoxPagePrefix.Text;

                            // Each optional key is copied only when its output check box is on,
                            // and the "<なし>" placeholder is written as an empty string. For
                            // shipto, Category, takekata, paintName and Group an unchecked box
                            // leaves the OutputObj value as it was; size and Koku are set to empty
                            // explicitly.
                            if (this.checkBoxShipTo.Checked)
                            {
                                obj.shipto = csvObj.shipTo;
                                if (obj.shipto == "<なし>")
                                {
                                    obj.shipto = "";
                                }
                            }

                            if (this.checkBoxCategory.Checked)
                            {
                                obj.Category = csvObj.Category;
                                if (obj.Category == "<なし>")
                                {
                                    obj.Category = "";
                                }
                            }

                            if (this.checkBoxTatekata.Checked)
                            {
                                obj.takekata = csvObj.Tataketa;
                                if (obj.takekata == "<なし>")
                                {
                                    obj.takekata = "";
                                }
                            }

                            if (this.checkBoxPaint.Checked)
                            {
                                obj.paintName = csvObj.PaintName;
                                if (obj.paintName == "<なし>")
                                {
                                    obj.paintName = "";
                                }
                            }

                            if (this.checkBoxGroup.Checked)
                            {
                                obj.Group = csvObj.Group;
                                if (obj.Group == "<なし>")
                                {
                                    obj.Group = "";
                                }
                            }

                            if (this.checkBoxSize.Checked)
                            {
                                obj.sizeRefence = csvObj.sizeRef;
                                if (obj.sizeRefence == "<なし>")
                                {
                                    obj.sizeRefence = "";
                                }
                            }
                            else
                            {
                                obj.sizeRefence = "";
                            }
                            if (this.checkBoxKoku.Checked)
                            {
                                obj.Koku = csvObj.Koku;
                                if (obj.Koku == "<なし>")
                                {
                                    obj.Koku = "";
                                }
                            }
                            else
                            {
                                obj.Koku = "";
                            }

                            //屋号住所記入
                            obj.sMgrNo = this.comboBoxMgrNo.Text;
                            // This form value is replaced below by the CSV row's own PartName.
                            obj.PartName = this.comboBoxPartName.Text;
                            obj.shortName = this.comboBoxShortName.Text;
                            obj.JobSymble = this.comboBoxJobSymble.Text;
                            obj.JobNo = this.comboBoxJobNo.Text;
                            obj.JobName = this.comboBoxJobName.Text;
                            obj.JobDetail = this.comboBoxJobDetail.Text;
                            obj.Tantao = this.textBoxTanto.Text;
                            // With the Japanese calendar, "gg" gives the era name and "y" the year
                            // within the era, so the release date is written in era form.
                            var culture = new CultureInfo("ja-JP");
                            culture.DateTimeFormat.Calendar = new JapaneseCalendar();
                            obj.releaseDate = DateTime.Now.ToString("ggy年MM月dd日", culture);

                            // A null Remarks leaves remark at its OutputObj default.
                            if (csvObj.Remarks != null)
                            {
                                obj.remark = csvObj.Remarks;
                            }

                            // The output row takes the part name of the CSV row that started the
                            // merge.
                            obj.PartName = csvObj.PartName;


                            obj.dataName = csvObj.dataName;
                            obj.materal = csvObj.materal;
                            // The count here is the merged total written back above.
                            obj.count = Convert.ToInt32(csvObj.count);

                            // Tracing output only.
                            Console.WriteLine(csvObj.BuzaiName);
                            // A spliced web part is marked as having a summary, and its data name
                            // without the "-ｳｪﾌﾞ" suffix is recorded. Example: "G1-ｳｪﾌﾞ" records
                            // "G1".
                            if (csvObj.PartName.Contains("ｽﾌﾟﾗｲｽ") && csvObj.dataName.Contains("-ｳｪﾌﾞ"))
                            {
                                obj.HasSummary = true;
                                var sBaseDataName = csvObj.dataName.Replace("-ｳｪﾌﾞ", "");
                                this.listDataNameHasSummary.Add(sBaseDataName);
                            }
                            else
                            {
                                obj.HasSummary = false;
                            }

                            //板の材料がBT
                            if (csvObj.materalType == "BT")
                            {
                                //サイズthinkness x height x depth
                                var items = csvObj.sizeInfo.Split('x');
                                // Four fields are expected. Example: "400x200x8x13". "-U" gets
                                // height 200 and thickness 13. "-W" gets height 400 - 13 = 387 and
                                // thickness 8. Any other field count leaves one row, with sizes
                                // and thickness at their defaults and no suffix.
                                if (items.Length == 4)
                                {
                                    // childObj is built from obj at this point, before sizes and
                                    // suffixes are set, and each then receives its own height,
                                    // thickness and name below.
                                    childObj = new OutputObj(obj);
                                    double parent = 0;
                                    double child = 0;

                                    obj.sizeHight = Convert.ToDouble(items[1]);
                                    // Both halves take their width from the CSV Length column.
                                    obj.sizeWidth = Convert.ToDouble(csvObj.Length);

                                    childObj.sizeWidth = Convert.ToDouble(csvObj.Length);

                                    // The parent half uses the fourth field as its thickness and
                                    // the child half the third.
                                    parent = Convert.ToDouble(items[3]);
                                    child = Convert.ToDouble(items[2]);

                                    // The child height is the first field minus the parent
                                    // thickness, as in the worked example above.
                                    childObj.sizeHight =
                                    Convert.ToDouble(items[0]) -
                                        Convert.ToDouble(items[3]);

                                    obj.ItaHeight = parent;
                                    childObj.ItaHeight = child;

                                    // The suffixes keep the two halves apart in the output: "-W"
                                    // for the child and "-U" for the parent.
                                    childObj.dataName = childObj.dataName + "-W";
                                    obj.dataName = obj.dataName + "-U";

                                    if (!bExclude)
                                    {
                                        //板幅大先
                                        try
                                        {
                                            // An empty threshold box means no thickness-based cut
                                            // mark is set.
                                            if (this.textBoxItaheight.Text != "")
                                            {
                                                // Both halves use >= against the threshold box. A
                                                // value in the box that is not numeric is swallowed
                                                // by the catch, and no cut mark is set.
                                                if (obj.ItaHeight >= Convert.ToDouble(this.textBoxItaheight.Text))
                                                {
                                                    obj.Kkaisaki = true;
                                                }
                                                if (childObj.ItaHeight >= Convert.ToDouble(this.textBoxItaheight.Text))
                                                {
                                                    childObj.Kkaisaki = true;
                                                }
                                            }
                                        }
                                        catch { }
                                    }
                                }
                            }
                            else
                            {
                                //サイズthinkness x height x depth
                                var items = csvObj.sizeInfo.Split('x');
                                // Three fields are read as thickness, height and width. Example:
                                // "9x200x300" gives ItaHeight 9, sizeHight 200 and sizeWidth 300;
                                // any other field count leaves the sizes at their defaults.
                                if (items.Length == 3)
                                {
                                    obj.ItaHeight = Convert.ToDouble(items[0]);
                                    obj.sizeHight = Convert.ToDouble(items[1]);
                                    obj.sizeWidth = Convert.ToDouble(items[2]);
                                    if (!bExclude)
                                    {
                                        //板幅大先
                                        try
                                        {
                                            if (this.textBoxItaheight.Text != "")
                                            {
                                                // Example: with "19" in the box, a thickness of 22
                                                // sets Kkaisaki and a thickness of 12 does not.
                                                if (obj.ItaHeight >= Convert.ToDouble(this.textBoxItaheight.Text))
                                                {
                                                    obj.Kkaisaki = true;
                                                }
                                            }
                                        }
                                        catch { }
                                    }
                                }
                            }

                            // The parent row is added before its child, so the pair stays adjacent
                            // in the output.
                            output.Add(obj);
                            if (childObj != null)
                            {
                                output.Add(childObj);
                            }
                        }
                    }
                }
                // The CSV path passes true; the DXF path below passes false for the same
                // parameter.
                UpdateDataToExcel(output, true);
            }
        }

        /// <summary>
        /// Tries to open the file for exclusive read and write. Any IOException, including
        /// FileNotFoundException for a file that does not exist, is reported as in use; exceptions
        /// of other types, such as UnauthorizedAccessException, are not caught here.
        /// </summary>
        protected virtual bool IsFileinUse(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                // The probe stream is closed in every case, so the check itself leaves no lock on
                // the file.
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Works in four steps on the loaded drawing: group the entities, place each text and
        /// circle into the first group whose region holds it, link numeric texts to bolt circles,
        /// then build one output row per group from the texts and circles it holds.
        /// </summary>
        public void ReadFromCadFile()
        {
            List<GroupData> listGroupData = new List<GroupData>();

            // sCadFileName must point to a DXF file readable by IxMilia.Dxf.
            DxfFile dxfFile = DxfFile.Load(this.sCadFileName);

            // GroupingData supplies the groups whose bounds and lists are filled in by the loops
            // below.
            listGroupData = this.GroupingData(dxfFile);

            //中のモノをすべてグールプ中移す
            foreach (var entity in dxfFile.Entities)
            {
                Application.DoEvents();
                if (entity.EntityType == DxfEntityType.Text)
                {
                    //ツレキスト
                    var dxfText = (DxfText)entity;
                    // Tracing output only.
                    Console.WriteLine(dxfText.Value.ToString());

                    //ツレキ入力チェック
                    if (dxfText.Value.Contains("<") && dxfText.Value.Contains(">"))
                    {
                        // Every text that holds a data name adds a ResultObj with the markers
                        // stripped. Examples: "M=<B12>" and "<B12>" both give "B12", and "M=B12"
                        // gives "B12" through the branch below.
                        var value = dxfText.Value.Replace("M=", "");
                        value = value.Replace("<", "");
                        value = value.Replace(">", "");

                        this.listDataNameResult.Add(new ResultObj(value));
                    }
                    else if (dxfText.Value.Contains("M="))
                    {
                        this.listDataNameResult.Add(new ResultObj(dxfText.Value.Replace("M=", "")));
                    }

                    // A text is given to the first group whose region contains it, and the break
                    // keeps it from being counted twice when regions overlap. Texts on a layer
                    // whose name contains "ボルト" are also kept as bolt texts when not empty.
                    foreach (var objData in listGroupData)
                    {
                        Application.DoEvents();
                        if (this.IsPointInsideRegion(objData, dxfText))
                        {
                            objData.listAllText.Add(dxfText);
                            objData.dxfGroupItem.Add(dxfText);
                            if (dxfText.Layer.Contains("ボルト"))
                            {
                                if (!string.IsNullOrEmpty(dxfText.Value))
                                {
                                    objData.listbolttext.Add(dxfText);
                                }
                            }
                            break;
                        }
                    }
                }
                else if (entity.EntityType == DxfEntityType.Circle)
                {
                    // A circle belongs to the first group whose bounds, edges included, contain
                    // its center. Its Location is the square around it. Example: center (100, 50)
                    // with radius 11 gives X from 89 to 111 and Y from 39 to 61.
                    foreach (var objData in listGroupData)
                    {
                        Application.DoEvents();
                        var d = (DxfCircle)entity;
                        if (d.Center.X >= objData.minX && d.Center.X <= objData.maxX &&
                            d.Center.Y >= objData.minY &&
                            d.Center.Y <= objData.maxY)
                        {
                            var minX = d.Center.X - d.Radius;
                            var maxX = d.Center.X + d.Radius;
                            var minY = d.Center.Y - d.Radius;
                            var maxY = d.Center.Y + d.Radius;
                            objData.BoltLocation.Add(new Location(minX, maxX, minY, maxY, d.Center.X, d.Center.Y));
                            objData.dxfGroupItem.Add(d);
                            break;
                        }
                    }
                }
            }

            //すべてのキリーを登録する
            foreach (var objData in listGroupData)
            {
                // Each group's texts are tested against each of its bolt squares; only texts that
                // parse as whole numbers, such as "22", are recorded as size information for that
                // bolt, and a text like "M22" is ignored.
                Application.DoEvents();
                foreach (var loc in objData.BoltLocation)
                {
                    Application.DoEvents();
                    foreach (var text in objData.listAllText)
                    {
                        Application.DoEvents();
                        if (loc.IsPointInLocation(text.Location.X, text.Location.Y))
                        {
                            //サイズ情報の場合
                            int size = 0;
                            if (int.TryParse(text.Value, out size))
                            {
                                loc.listSizeInfo.Add(text);
                            }
                        }
                    }
                }
            }

            // Receives exactly one row per group, in group order.
            List<OutputObj> output = new List<OutputObj>();

            //データ加工？
            foreach (var objData in listGroupData)
            {
                Application.DoEvents();
                OutputObj outputObj = new OutputObj();

                //ページ番号ゼロ
                outputObj.PageNoPrefix = this.comboBoxPagePrefix.Text;
                // Unlike the CSV path, every header and key field here comes from the form, not
                // from the drawing.
                outputObj.shipto = this.comboBoxShipto.Text;
                outputObj.shortName = this.comboBoxShortName.Text;
                outputObj.paintName = this.comboBoxPaintName.Text;
                outputObj.Category = this.comboBoxCate.Text;

                //屋号住所記入
                outputObj.sMgrNo = this.comboBoxMgrNo.Text;
                outputObj.JobSymble = this.comboBoxJobSymble.Text;
                outputObj.JobNo = this.comboBoxJobNo.Text;
                outputObj.JobName = this.comboBoxJobName.Text;
                outputObj.JobDetail = this.comboBoxJobDetail.Text;
                outputObj.Tantao = this.textBoxTanto.Text;
                outputObj.takekata = this.comboBoxTatekata.Text;
                outputObj.Group = this.textBoxGroup.Text;
                outputObj.PartName = this.comboBoxPartName.Text;


                // Era-form release date, as in the CSV path.
                var culture = new CultureInfo("ja-JP");
                culture.DateTimeFormat.Calendar = new JapaneseCalendar();
                outputObj.releaseDate = DateTime.Now.ToString("ggy年MM月dd日", culture);

                // Set when a no-short keyword is found in any text of the group; it then stops the
                // bolt-size rule at the end from setting boltshort.
                bool flag = false;
                // Holds the texts and circles assigned above; lines and polylines are listed but
                // have no effect, and any circle marks the row as having holes.
                foreach (var item in objData.dxfGroupItem)
                {
                    Application.DoEvents();
                    switch (item.EntityType)
                    {
                        case DxfEntityType.Line:
                            break;
                        case DxfEntityType.LwPolyline:
                            break;
                        case DxfEntityType.Circle:
                            outputObj.hasHole = true;
                            break;
                        case DxfEntityType.Text:
                            var text = (DxfText)item;
                            Console.WriteLine(text.Value);
                            // Texts on a bolt layer are skipped here; they only take part in the
                            // keyword matching below.
                            if (!text.Layer.Contains("ボルト"))
                            {
                                Console.WriteLine(text.Value);
                                //枚数
                                if (text.Value.Contains("枚"))
                                {
                                    // Reads the piece count. Example: "S=3枚(2)" loses "枚" and "S="
                                    // to become "3(2)", then is cut at the bracket to "3". Text
                                    // that still does not parse leaves count unchanged.
                                    var value = text.Value;
                                    value = value.Replace("枚", "");
                                    value = value.Replace("S=", "");
                                    var p = value.IndexOf("(");
                                    if (p != -1)
                                    {
                                        value = value.Substring(0, p);
                                    }
                                    try
                                    {
                                        outputObj.count = Convert.ToInt32(value);
                                    }
                                    catch
                                    {

                                    }
                                }

                                // A plate text gives the thickness. Example: "PL-22" gives 22, and
                                // any thickness of 19 or more sets Kkaisaki; this path uses the
                                // fixed 19, not the threshold box. Parse failures are only logged.
                                if (text.Value.Contains("PL-") && !text.Value.Contains("M="))
                                {
                                    try
                                    {
                                        outputObj.ItaHeight = Convert.ToDouble(text.Value.Replace("PL-", ""));
                                        if (outputObj.ItaHeight >= 19)
                                        {
                                            outputObj.Kkaisaki = true;
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        Console.WriteLine(e.Message);
                                    }
                                }

                                if (text.Value.Contains("M="))
                                {
                                    // The "M=" text sets the data name and turns the first
                                    // matching result still marked "NG" to "OK".
                                    outputObj.dataName = text.Value.Replace("M=", "");
                                    var objResult = this.listDataNameResult.Find(m => m.dataName == outputObj.dataName && m.Result == "NG");
                                    if (objResult != null)
                                    {
                                        objResult.Result = "OK";
                                    }
                                }

                                // A "<...>" text is used only when no data name has been set yet.
                                // It marks the first result with that name as "OK" whatever its
                                // current state.
                                if (text.Value.Contains("<") && text.Value.Contains(">") && string.IsNullOrEmpty(outputObj.dataName))
                                {
                                    var value = text.Value.Replace("M=", "");
                                    value = value.Replace("<", "");
                                    value = value.Replace(">", "");
                                    outputObj.dataName = value;
                                    var objResult = this.listDataNameResult.Find(m => m.dataName == outputObj.dataName);
                                    if (objResult != null)
                                    {
                                        objResult.Result = "OK";
                                    }
                                }


                                if (text.Value.Contains("備考"))
                                {
                                    // Strips "備考" and every hyphen. Example: "備考-A-1" becomes
                                    // "A1".
                                    outputObj.remark = text.Value.Replace("備考", "").Replace("-", "");
                                }
                                if (text.Value.Contains("Z="))
                                {
                                    // A "Z=" text sets the material and replaces any value found
                                    // earlier.
                                    outputObj.materal = text.Value.Replace("Z=", "");
                                }
                                // Text that starts with one of these material prefixes is used
                                // only when no material has been set; since it starts with the
                                // prefix, the "Z=" replacement does not change it.
                                if (text.Value.StartsWith("SS") ||
                                    text.Value.StartsWith("SN") ||
                                    text.Value.StartsWith("TM") ||
                                    text.Value.StartsWith("SM"))
                                {
                                    if (string.IsNullOrEmpty(outputObj.materal))
                                    {
                                        outputObj.materal = text.Value.Replace("Z=", "");
                                    }
                                }
                            }
                            break;
                    }
                }

                // Keyword lists are matched against every text in the group, bolt-layer texts
                // included; any single matching text is enough to set a mark.
                foreach (var item in objData.listAllText)
                {
                    Application.DoEvents();
                    Console.WriteLine(item.Value.ToString());

                    foreach (string item_value in this.listBoxKaisaki.Items)
                    {
                        Application.DoEvents();
                        if (!string.IsNullOrEmpty(item_value) && item.Value.Contains(item_value))
                        {
                            outputObj.Kkaisaki = true;
                            break;
                        }
                    }

                    foreach (string item_value in this.listBoxBolt.Items)
                    {
                        Application.DoEvents();
                        if (!string.IsNullOrEmpty(item_value) && item.Value.Contains(item_value))
                        {
                            outputObj.hasHole = true;
                            break;
                        }
                    }

                    foreach (string item_value in this.listBoxShort.Items)
                    {
                        Application.DoEvents();
                        if (!string.IsNullOrEmpty(item_value) && item.Value.Contains(item_value))
                        {
                            outputObj.boltshort = true;
                            break;
                        }
                    }

                    // A no-short match clears boltshort for this text, but a later text may set it
                    // again through the short list; flag stays true either way.
                    foreach (string item_value in this.listBoxNoShort.Items)
                    {
                        Application.DoEvents();
                        if (!string.IsNullOrEmpty(item_value) && item.Value.Contains(item_value))
                        {
                            flag = true;
                            outputObj.boltshort = false;
                            break;
                        }
                    }

                    foreach (string item_value in this.listBoxMage.Items)
                    {
                        Application.DoEvents();
                        if (!string.IsNullOrEmpty(item_value) && item.Value.Contains(item_value))
                        {
                            outputObj.mage = true;
                            break;
                        }
                    }

                    foreach (string item_value in this.listBoxNakanuki.Items)
                    {
                        Application.DoEvents();
                        if (!string.IsNullOrEmpty(item_value) && item.Value.Contains(item_value))
                        {
                            outputObj.Nuke = true;
                            break;
                        }
                    }

                    // Once Meki is set it is kept, and the lists are tried in the order 組, 先, 後,
                    // so with several matches the earlier list wins.
                    if (string.IsNullOrEmpty(outputObj.Meki))
                    {
                        foreach (string item_value in this.listBoxgumi.Items)
                        {
                            Application.DoEvents();
                            if (!string.IsNullOrEmpty(item_value) && item.Value.Contains(item_value))
                            {
                                outputObj.Meki = "組";
                                break;
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(outputObj.Meki))
                    {
                        foreach (string item_value in this.listBoxsaki.Items)
                        {
                            Application.DoEvents();
                            if (!string.IsNullOrEmpty(item_value) && item.Value.Contains(item_value))
                            {
                                outputObj.Meki = "先";
                                break;
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(outputObj.Meki))
                    {
                        foreach (string item_value in this.listBoxWusiro.Items)
                        {
                            Application.DoEvents();
                            if (!string.IsNullOrEmpty(item_value) && item.Value.Contains(item_value))
                            {
                                outputObj.Meki = "後";
                                break;
                            }
                        }
                    }
                }

                // The size is the group's bounding box. Example: X from 0 to 300 and Y from 0 to
                // 200 give width 300 and height 200.
                outputObj.sizeWidth = objData.maxX - objData.minX;
                outputObj.sizeHight = objData.maxY - objData.minY;
                // Any bolt circle marks the row as having holes. Unless a no-short keyword was
                // seen, a bolt whose GetBoltSize value is above 15 sets boltshort.
                if (objData.BoltLocation.Count > 0)
                {
                    outputObj.hasHole = true;
                    if (!flag)
                    {
                        foreach (var loc in objData.BoltLocation)
                        {
                            Application.DoEvents();
                            if (loc.GetBoltSize() > 15)
                            {
                                outputObj.boltshort = true;
                            }
                        }
                    }
                }

                output.Add(outputObj);
            }

            // Writes the rows through the same routine as the CSV path, passing false.
            this.UpdateDataToExcel(output, false);

        }
    }
}
