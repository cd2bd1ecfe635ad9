/*
 * Keeps the form's inputs across runs and manages the editable lists and check boxes that steer
 * its processing. Form1_Load calls LoadSettting, which reads text values and check states from an
 * XML Configuration file and fills each combo box and list box from a text file under ./setting
 * that holds one entry per line. Form1_FormClosed and the save button call SaveSetting, which
 * writes the same files back. The add and delete buttons change the list boxes only in memory, so
 * edits reach disk on the next save. Two toggle buttons flip groups of check boxes through the
 * checkAllPage and checkAllCompare flags, and the remaining helpers colour grid rows and cells and
 * test whether a point lies inside a polygon.
 */
using CsvHelper;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using unvell.ReoGrid;

namespace DxfFileExtrator
{
    public partial class Form1 : Form
    {
        

       

        

      

        

        /// <summary>
        /// Appends the text box contents as they are. ListBox accepts empty strings and repeats, so
        /// nothing stops a blank or duplicate entry, and the text box is not cleared afterwards.
        /// The list reaches disk only when SaveSetting runs.
        /// </summary>
        private void buttonGumi_Click(object sender, EventArgs e)
        {
            this.listBoxgumi.Items.Add(textBoxGumi.Text);

        }


        private void Form1_Load(object sender, EventArgs e)
        {
            // Restores the previous session before the user starts working. The ./setting paths
            // are relative, so they resolve against the process's current working directory, which
            // need not be the executable's folder.
            this.LoadSettting();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Saving here is what makes typed values and list edits persist between runs. If the
            // process ends without this event, anything changed since the last manual save is
            // lost.
            this.SaveSetting();
        }

        /// <summary>
        /// Builds a new Configuration from the current control values and writes it to
        /// ./setting/default.xml. It then writes one text file per combo box or list box, one item
        /// per line. File.WriteAllLines overwrites existing files and throws if the ./setting
        /// folder does not exist. An exception part way through leaves the files written before it
        /// already replaced. Check states are stored as the strings bool.ToString gives, "True" or
        /// "False", which is the form bool.Parse in LoadSettting expects.
        /// </summary>
        public void SaveSetting()
        {
            //新規作成
            Configuration xm = new Configuration();

            // Each combo box's current text is added to its own drop-down list before saving, so a
            // value typed once becomes a choice in later sessions. Contains compares with string
            // equality, so text that differs only in case becomes a separate item, and an empty
            // text is added as an empty entry.
            if (!this.comboBoxPagePrefix.Items.Contains(this.comboBoxPagePrefix.Text))
            {
                this.comboBoxPagePrefix.Items.Add(this.comboBoxPagePrefix.Text);
            }
           
            // The text is stored after the item is added, so every value saved in the XML also
            // appears in the list file written below for the same combo box.
            xm.PagePerfix = this.comboBoxPagePrefix.Text;

            if (!this.comboBoxShipto.Items.Contains(this.comboBoxShipto.Text))
            {
                this.comboBoxShipto.Items.Add(this.comboBoxShipto.Text);
            }
            xm.ShipTo = this.comboBoxShipto.Text;

            if (!this.comboBoxShortName.Items.Contains(this.comboBoxShortName.Text))
            {
                this.comboBoxShortName.Items.Add(this.comboBoxShortName.Text);
            }
            xm.ShortName = this.comboBoxShortName.Text;

            if (!this.comboBoxPaintName.Items.Contains(this.comboBoxPaintName.Text))
            {
                this.comboBoxPaintName.Items.Add(this.comboBoxPaintName.Text);
            }
            xm.PaintName = this.comboBoxPaintName.Text;

            if (!this.comboBoxCate.Items.Contains(this.comboBoxCate.Text))
            {
                this.comboBoxCate.Items.Add(this.comboBoxCate.Text);
            }


            xm.Category = this.comboBoxCate.Text;

            if (!this.comboBoxMgrNo.Items.Contains(this.comboBoxMgrNo.Text))
            {
                this.comboBoxMgrNo.Items.Add(this.comboBoxMgrNo.Text);
            }


            xm.MgrNo = this.comboBoxMgrNo.Text;


            if (!this.comboBoxJobSymble.Items.Contains(this.comboBoxJobSymble.Text))
            {
                this.comboBoxJobSymble.Items.Add(this.comboBoxJobSymble.Text);
            }
            xm.JobSymble = this.comboBoxJobSymble.Text;

   
            if (!this.comboBoxJobNo.Items.Contains(this.comboBoxJobNo.Text))
            {
                this.comboBoxJobNo.Items.Add(this.comboBoxJobNo.Text);
            }
            xm.JobNo = this.comboBoxJobNo.Text;


            if (!this.comboBoxJobName.Items.Contains(this.comboBoxJobName.Text))
            {
                this.comboBoxJobName.Items.Add(this.comboBoxJobName.Text);
            }
            xm.JobName = this.comboBoxJobName.Text;

            if (!this.comboBoxJobDetail.Items.Contains(this.comboBoxJobDetail.Text))
            {
                this.comboBoxJobDetail.Items.Add(this.comboBoxJobDetail.Text);
            }
            xm.JobDetail = this.comboBoxJobDetail.Text;

            if (!this.comboBoxTatekata.Items.Contains(this.comboBoxTatekata.Text))
            {
                this.comboBoxTatekata.Items.Add(this.comboBoxTatekata.Text);
            }
            xm.tatekata = this.comboBoxTatekata.Text;

            if (!this.comboBoxPartName.Items.Contains(this.comboBoxPartName.Text))
            {
                this.comboBoxPartName.Items.Add(this.comboBoxPartName.Text);
            }

            xm.PartName = this.comboBoxPartName.Text;

            // Each Checked flag is stored as "True" or "False". LoadSettting converts them back
            // with bool.Parse, so a hand-edited value such as "yes" makes loading throw.
            xm.checkBoxGroup = this.checkBoxGroup.Checked.ToString();
            xm.checkBoxShipTo = this.checkBoxShipTo.Checked.ToString();
            xm.checkBoxTatekata = this.checkBoxTatekata.Checked.ToString();
            xm.checkBoxPaint = this.checkBoxPaint.Checked.ToString();
            xm.checkBoxCategory = this.checkBoxCategory.Checked.ToString();
            xm.checkBoxSizeRef = this.checkBoxSize.Checked.ToString();
            xm.checkboxKoku = this.checkBoxKoku.Checked.ToString();
            xm.checkBoxPoCategory = this.checkBoxPoCategory.Checked.ToString();
            xm.checkBoxPoGroup = this.checkBoxPoGroup.Checked.ToString();
            xm.checkboxPoShipto = this.checkboxPoShipto.Checked.ToString();
            xm.checkBoxPoTatekata = this.checkBoxPoTatekata.Checked.ToString();
            xm.checkBoxPoPaint = this.checkBoxPoPaint.Checked.ToString();
            xm.checkBoxPoSizeino = this.checkBoxPoSizeino.Checked.ToString();
            xm.checkBoxPoKoku = this.checkBoxPoKoku.Checked.ToString();
            // This flag is written, but LoadSettting does not read it back. It switches
            // checkBoxPoDataName on at every load instead.
            xm.checkBoxPoDataName = this.checkBoxPoDataName.Checked.ToString();
            xm.checkBoxPomateral = this.checkBoxPomateral.Checked.ToString();
            xm.checkBoxPoJoint = this.checkBoxPoJoint.Checked.ToString();
            xm.checkBoxPoCount = this.checkBoxPoCategory.Checked.ToString();

            // Free-text fields are saved verbatim, with no validation, and unlike the combo box
            // texts they are not added to any list.
            xm.Itaheight = this.textBoxItaheight.Text;
            xm.Tantao = this.textBoxTanto.Text;

            xm.PageNo= this.textBoxPageNo.Text;
            xm.Group = this.textBoxGroup.Text;
            // Uses the fixed relative path that LoadSettting checks for and reads at startup.
            xm.Save("./setting/default.xml");

            // Cast<string> throws InvalidCastException if any item is not a string. Every Add and
            // AddRange in this code passes strings, either Text values or ReadAllLines results.
            File.WriteAllLines("./setting/ページ番号.txt", this.comboBoxPagePrefix.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/略称.txt", this.comboBoxShortName.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/整理番号.txt", this.comboBoxMgrNo.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/塗装名.txt", this.comboBoxPaintName.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/出荷先.txt", this.comboBoxShipto.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/分類.txt", this.comboBoxCate.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/建方.txt", this.comboBoxTatekata.Items.Cast<string>().ToArray());

            File.WriteAllLines("./setting/工事番号.txt", this.comboBoxJobNo.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/工事名.txt", this.comboBoxJobName.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/工事符号.txt", this.comboBoxJobSymble.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/工事内容.txt", this.comboBoxJobDetail.Items.Cast<string>().ToArray());
            // List boxes have no typed text to merge, so only their items are written, in display
            // order.
            File.WriteAllLines("./setting/曲げ.txt", this.listBoxMage.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/ｼｮｯﾄ.txt", this.listBoxShort.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/開先.txt", this.listBoxKaisaki.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/先めっき.txt", this.listBoxsaki.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/後めっき.txt", this.listBoxWusiro.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/組めっき.txt", this.listBoxgumi.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/部位名.txt", this.comboBoxPartName.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/穴.txt", this.listBoxBolt.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/中抜き.txt", this.listBoxNakanuki.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/ショット無し.txt", this.listBoxNoShort.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/板厚除外.txt", this.listBoxExcludeItaHeight.Items.Cast<string>().ToArray());
            File.WriteAllLines("./setting/穴除外.txt", this.listBoxExcludeBolt.Items.Cast<string>().ToArray());


        }


        /// <summary>
        /// Restores the state that SaveSetting wrote. The XML block runs only when default.xml
        /// exists, and each list file is checked on its own, so a missing file leaves that control
        /// as the designer set it. bool.Parse accepts "True" or "False" in any case, with
        /// surrounding spaces allowed. It throws on anything else, and a null value throws too.
        /// Nothing here catches the exception, so it propagates out of Form1_Load.
        /// </summary>
        public void LoadSettting()
        {
            Configuration xm = null;
            if (File.Exists("./setting/default.xml"))
            {
                xm = Configuration.Load("./setting/default.xml");
                this.checkBoxGroup.Checked = bool.Parse(xm.checkBoxGroup);
                this.checkBoxShipTo.Checked = bool.Parse(xm.checkBoxShipTo);
                this.checkBoxTatekata.Checked = bool.Parse(xm.checkBoxTatekata);
                this.checkBoxPaint.Checked = bool.Parse(xm.checkBoxPaint);
                this.checkBoxSize.Checked = bool.Parse(xm.checkBoxSizeRef);
                this.checkBoxKoku.Checked = bool.Parse(xm.checkboxKoku);
                this.checkBoxCategory.Checked = bool.Parse(xm.checkBoxCategory);
                this.checkBoxPoCategory.Checked = bool.Parse(xm.checkBoxPoCategory);
                this.checkBoxPoGroup.Checked = bool.Parse(xm.checkBoxPoGroup);
                this.checkboxPoShipto.Checked = bool.Parse(xm.checkboxPoShipto);
                this.checkBoxPoTatekata.Checked = bool.Parse(xm.checkBoxPoTatekata);
                this.checkBoxPoPaint.Checked = bool.Parse(xm.checkBoxPoPaint);
                this.checkBoxPoSizeino.Checked = bool.Parse(xm.checkBoxPoSizeino);
                this.checkBoxPoKoku.Checked = bool.Parse(xm.checkBoxPoKoku);
                // Set on every time. The saved checkBoxPoDataName value is not consulted.
                this.checkBoxPoDataName.Checked = true;
                this.checkBoxPomateral.Checked = bool.Parse(xm.checkBoxPomateral);
                this.checkBoxPoJoint.Checked = bool.Parse(xm.checkBoxPoJoint);


              
                // Text boxes take the saved strings directly, with no parsing, so whatever was
                // typed before comes back unchanged.
                this.textBoxItaheight.Text = xm.Itaheight;
                this.textBoxTanto.Text = xm.Tantao;
               
                this.textBoxGroup.Text = xm.Group;
                this.textBoxPageNo.Text = xm.PageNo;
                // Only the displayed text is restored here. The drop-down items come from the text
                // files read below.
                this.comboBoxPagePrefix.Text = xm.PagePerfix;


                this.comboBoxShortName.Text = xm.ShortName;
                this.comboBoxMgrNo.Text = xm.MgrNo;
                this.comboBoxPaintName.Text = xm.PaintName;
                this.comboBoxShipto.Text = xm.ShipTo;
                this.comboBoxCate.Text = xm.Category;

                this.comboBoxPartName.Text = xm.PartName;
                this.comboBoxTatekata.Text = xm.tatekata;

                this.comboBoxJobDetail.Text = xm.JobDetail;

                this.comboBoxJobName.Text = xm.JobName;
                this.comboBoxJobNo.Text = xm.JobNo;
                this.comboBoxJobSymble.Text = xm.JobSymble;
            }


            // Each list file that exists replaces the control's items: Clear first, then AddRange
            // with every line. ReadAllLines keeps blank lines in the middle, so an empty entry
            // saved earlier comes back as an empty item. An empty file leaves the list empty.
            if (File.Exists("./setting/ページ番号.txt"))
            {
                this.comboBoxPagePrefix.Items.Clear();
                this.comboBoxPagePrefix.Items.AddRange(File.ReadAllLines("./setting/ページ番号.txt"));
            }


            if (File.Exists("./setting/略称.txt"))
            {
                this.comboBoxShortName.Items.Clear();
                this.comboBoxShortName.Items.AddRange(File.ReadAllLines("./setting/略称.txt"));
            }
            if (File.Exists("./setting/整理番号.txt"))
            {
                this.comboBoxMgrNo.Items.Clear();
                this.comboBoxMgrNo.Items.AddRange(File.ReadAllLines("./setting/整理番号.txt"));
            }
           
            if (File.Exists("./setting/塗装名.txt"))
            {
                this.comboBoxPaintName.Items.Clear();
                this.comboBoxPaintName.Items.AddRange(File.ReadAllLines("./setting/塗装名.txt"));
            }
            if (File.Exists("./setting/出荷先.txt"))
            {
                this.comboBoxShipto.Items.Clear();
                this.comboBoxShipto.Items.AddRange(File.ReadAllLines("./setting/出荷先.txt"));
            }
            if (File.Exists("./setting/分類.txt"))
            {
                this.comboBoxCate.Items.Clear();
                this.comboBoxCate.Items.AddRange(File.ReadAllLines("./setting/分類.txt"));
            }

            if (File.Exists("./setting/部位名.txt"))
            {
                this.comboBoxPartName.Items.Clear();
                this.comboBoxPartName.Items.AddRange(File.ReadAllLines("./setting/部位名.txt"));
            }

            if (File.Exists("./setting/建方.txt"))
            {
                this.comboBoxTatekata.Items.Clear();
                this.comboBoxTatekata.Items.AddRange(File.ReadAllLines("./setting/建方.txt"));
            }

            if (File.Exists("./setting/工事番号.txt"))
            {
                this.comboBoxJobNo.Items.Clear();
                this.comboBoxJobNo.Items.AddRange(File.ReadAllLines("./setting/工事番号.txt"));
            }

            if (File.Exists("./setting/工事名.txt"))
            {
                this.comboBoxJobName.Items.Clear();
                this.comboBoxJobName.Items.AddRange(File.ReadAllLines("./setting/工事名.txt"));
            }

            if (File.Exists("./setting/工事符号.txt"))
            {
                this.comboBoxJobSymble.Items.Clear();
                this.comboBoxJobSymble.Items.AddRange(File.ReadAllLines("./setting/工事符号.txt"));
            }

            if (File.Exists("./setting/工事内容.txt"))
            {
                this.comboBoxJobDetail.Items.Clear();
                this.comboBoxJobDetail.Items.AddRange(File.ReadAllLines("./setting/工事内容.txt"));
            }

            if (File.Exists("./setting/曲げ.txt"))
            {
                this.listBoxMage.Items.Clear();
                this.listBoxMage.Items.AddRange(File.ReadAllLines("./setting/曲げ.txt"));
            }

            if (File.Exists("./setting/ｼｮｯﾄ.txt"))
            {
                this.listBoxShort.Items.Clear();
                this.listBoxShort.Items.AddRange(File.ReadAllLines("./setting/ｼｮｯﾄ.txt"));
            }

            if (File.Exists("./setting/開先.txt"))
            {
                this.listBoxKaisaki.Items.Clear();
                this.listBoxKaisaki.Items.AddRange(File.ReadAllLines("./setting/開先.txt"));
            }


            if (File.Exists("./setting/先めっき.txt"))
            {
                this.listBoxsaki.Items.Clear();
                this.listBoxsaki.Items.AddRange(File.ReadAllLines("./setting/先めっき.txt"));
            }
           
            if (File.Exists("./setting/後めっき.txt"))
            {
                this.listBoxWusiro.Items.Clear();
                this.listBoxWusiro.Items.AddRange(File.ReadAllLines("./setting/後めっき.txt"));
            }
            if (File.Exists("./setting/組めっき.txt"))
            {
                this.listBoxgumi.Items.Clear();
                this.listBoxgumi.Items.AddRange(File.ReadAllLines("./setting/組めっき.txt"));
            }
            if (File.Exists("./setting/穴.txt"))
            {
                this.listBoxBolt.Items.Clear();
                this.listBoxBolt.Items.AddRange(File.ReadAllLines("./setting/穴.txt"));
            }
            if (File.Exists("./setting/中抜き.txt"))
            {
                this.listBoxNakanuki.Items.Clear();
                this.listBoxNakanuki.Items.AddRange(File.ReadAllLines("./setting/中抜き.txt"));
            }

            if (File.Exists("./setting/穴除外.txt"))
            {
                this.listBoxExcludeBolt.Items.Clear();
                this.listBoxExcludeBolt.Items.AddRange(File.ReadAllLines("./setting/穴除外.txt"));
            }
            if (File.Exists("./setting/ショット無し.txt"))
            {
                this.listBoxNoShort.Items.Clear();
                this.listBoxNoShort.Items.AddRange(File.ReadAllLines("./setting/ショット無し.txt"));
            }
            if (File.Exists("./setting/板厚除外.txt"))
            {
                this.listBoxExcludeItaHeight.Items.Clear();
                this.listBoxExcludeItaHeight.Items.AddRange(File.ReadAllLines("./setting/板厚除外.txt"));
            }

            // Unlike the other lists, this one is appended to without Clear. SaveSetting does not
            // write ページ順番.txt, so here the file is only read.
            if (File.Exists("./setting/ページ順番.txt"))
            {
                this.listBoxPartNameOfPageOrder.Items.AddRange(File.ReadAllLines("./setting/ページ順番.txt"));
            }


        }

        /// <summary>
        /// Lets the user save without closing the form. It does the same work as the close handler.
        /// </summary>
        private void buttonSavve_Click(object sender, EventArgs e)
        {
            this.SaveSetting();
        }

        private void comboBoxPartName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the seven page check boxes together. checkAllPage records which way the last
        /// click went, not the boxes' current states, so each click sets all seven to the opposite
        /// of the flag, whatever the user ticked in between. The flag is not saved, so after a
        /// restart it starts from its initial value while the boxes come from default.xml. The
        /// caption switches to name the action the next click will take.
        /// </summary>
        private void buttonCheckAllPage_Click(object sender, EventArgs e)
        {

            if (!checkAllPage)
            {
                checkBoxCategory.Checked = true;
                checkBoxGroup.Checked = true;
                checkBoxShipTo.Checked = true;
                checkBoxTatekata.Checked = true;
                checkBoxPaint.Checked = true;
                checkBoxSize.Checked = true;
                checkBoxKoku.Checked = true;
                checkAllPage = true;
                buttonCheckAllPage.Text = "UnCheckAll";
            }
            else
            {
                checkBoxCategory.Checked = false;
                checkBoxGroup.Checked = false;
                checkBoxShipTo.Checked = false;
                checkBoxTatekata.Checked = false;
                checkBoxPaint.Checked = false;
                checkBoxSize.Checked = false;
                checkAllPage = false;
                checkBoxKoku.Checked = false;
                buttonCheckAllPage.Text = "CheckAll";
            }
        }

        

        /// <summary>
        /// Same toggle for the nine comparison check boxes, driven by checkAllCompare.
        /// checkBoxPoDataName is not in the group, so it keeps the state that LoadSettting or the
        /// user gave it.
        /// </summary>
        private void buttonAllCompare_Click(object sender, EventArgs e)
        {
            if (!checkAllCompare)
            {
                checkBoxPoCategory.Checked = true;
                checkBoxPoGroup.Checked = true;
                checkboxPoShipto.Checked = true;
                checkBoxPoTatekata.Checked = true;
                checkBoxPoPaint.Checked = true;
                checkBoxPoSizeino.Checked = true;
                checkBoxPoKoku.Checked = true;
                checkBoxPomateral.Checked = true;
                checkBoxPoJoint.Checked = true;
                checkAllCompare = true;
                buttonAllCompare.Text = "UnCheckAll";
            }
            else
            {
                checkBoxPoCategory.Checked = false;
                checkBoxPoGroup.Checked = false;
                checkboxPoShipto.Checked = false;
                checkBoxPoTatekata.Checked = false;
                checkBoxPoPaint.Checked = false;
                checkBoxPoSizeino.Checked = false;
                checkBoxPoKoku.Checked = false;
                checkBoxPomateral.Checked = false;
                checkBoxPoJoint.Checked = false;
                checkAllCompare = false;
                buttonAllCompare.Text = "CheckAll";
            }
        }
        /// <summary>
        /// Adds the typed text unchanged, with no trimming or duplicate check. The text box keeps
        /// its contents, so repeated clicks add repeats.
        /// </summary>
        private void buttonBolt_Click(object sender, EventArgs e)
        {
            this.listBoxBolt.Items.Add(textBoxBolt.Text);
        }

      

        private void buttonMage_Click_1(object sender, EventArgs e)
        {
            this.listBoxMage.Items.Add(textBoxmage.Text);
        }

        private void buttonKaisaki_Click_1(object sender, EventArgs e)
        {
            this.listBoxKaisaki.Items.Add(textBoxkaisaki.Text);

        }

        private void buttonShort_Click_1(object sender, EventArgs e)
        {
            this.listBoxShort.Items.Add(textBoxShort.Text);
        }

        private void buttonSaki_Click_1(object sender, EventArgs e)
        {
            this.listBoxsaki.Items.Add(textBoxSaki.Text);
        }

        private void buttonWusiro_Click_1(object sender, EventArgs e)
        {
            this.listBoxWusiro.Items.Add(textBoxWusiro.Text);
        }

        /// <summary>
        /// Behaves exactly like buttonGumi_Click. Both append the same text box value to
        /// listBoxgumi.
        /// </summary>
        private void buttonGumi_Click_1(object sender, EventArgs e)
        {
            this.listBoxgumi.Items.Add(textBoxGumi.Text);
        }

        private void buttonNoShort_Click(object sender, EventArgs e)
        {
            this.listBoxNoShort.Items.Add(textBoxNoShort.Text);
        }

        /// <summary>
        /// Even-odd crossing test. It walks each edge from the previous vertex p1 to the current
        /// vertex p2, starting with the closing edge from the last vertex to the first. isIn flips
        /// each time an edge spans the vertical line through p and lies on the larger-Y side of p.
        /// Fewer than three vertices gives false. Example: for the square
        /// (0,0),(10,0),(10,10),(0,10) and p=(5,5), only edges (0,0)-(10,0) and (10,10)-(0,10) span
        /// x=5. The first fails the side test (50 &lt; 0 is false) and the second passes (-50 &lt;
        /// 0), so one flip returns true.
        /// </summary>
        public static bool IsInPolygon(Point[] poly, Point p)
        {
            bool isIn = false;

            if (poly.Length < 3)
            {
                return isIn;
            }

            // Seeding p1 with the last vertex makes the loop treat the polygon as closed without a
            // separate final step.
            Point p1 = new Point(poly[poly.Length - 1].X, poly[poly.Length - 1].Y);
            Point p2;
            Point sp, ep;
            for (int i = 0; i < poly.Length; i++)
            {
                p2 = new Point(poly[i].X, poly[i].Y);
                // sp is never the endpoint with the larger X. So for any edge that passes the span
                // test below, ep.X - sp.X is positive, and the cross-multiplied comparison keeps
                // its direction without a division.
                if (p2.X > p1.X)
                {
                    sp = p1;
                    ep = p2;
                }
                else
                {
                    sp = p2;
                    ep = p1;
                }
                // True exactly when p.X lies in the half-open span (p2.X, p1.X] or (p1.X, p2.X],
                // so vertical edges never pass. When a vertex sits on the line, its two edges
                // count once if the neighbouring vertices lie on opposite sides, and zero or two
                // times if they lie on the same side, so the parity stays right.
                if ((p2.X < p.X) == (p.X <= p1.X))
                {
                    // Cross-multiplied form of p.Y < sp.Y + (ep.Y - sp.Y) * (p.X - sp.X) / (ep.X -
                    // sp.X), meaning the edge's Y at p.X is greater than p.Y. The (long) casts
                    // make both products 64-bit, so large coordinates do not wrap when multiplied.
                    if ((p.Y - (long)sp.Y) * (ep.X - sp.X) < (ep.Y - (long)sp.Y) * (p.X - sp.X))
                    {
                        isIn = !isIn;
                    }
                }
                p1 = p2;
            }
            return isIn;
        }





        /// <summary>
        /// Same append pattern, for the list that SaveSetting writes to 板厚除外.txt.
        /// </summary>
        private void buttonExcludeItaheight_Click(object sender, EventArgs e)
        {
            this.listBoxExcludeItaHeight.Items.Add(this.textBoxExcludeItaheight.Text);

        }

        /// <summary>
        /// Runs for each cell as it is formatted for display. Only cells in the column named
        /// "Result" whose value text is exactly "NG" get a red background, and other cells keep the
        /// style the grid supplies. It works through e.CellStyle, so it changes how the cell is
        /// drawn without changing its stored style.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            
            // "Result" 列の値が "NG" の場合
             if (((DataGridView)sender).Columns[e.ColumnIndex].Name == "Result" && e.Value != null && e.Value.ToString() == "NG")
              {
                  // セルの背景色を赤色に設定
                       e.CellStyle.BackColor = Color.Red;
             }

        }

        /// <summary>
        /// Removes the selected entry. Items.Remove deletes the first item equal to the selection,
        /// and with nothing selected the click does nothing. The same pattern repeats in the delete
        /// handlers below, each for its own list box.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (this.listBoxMage.SelectedItem != null)
            {
                this.listBoxMage.Items.Remove(this.listBoxMage.SelectedItem);
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            if (this.listBoxKaisaki.SelectedItem != null)
            {
                this.listBoxKaisaki.Items.Remove(this.listBoxKaisaki.SelectedItem);
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {

            if (this.listBoxShort.SelectedItem != null)
            {
                this.listBoxShort.Items.Remove(this.listBoxShort.SelectedItem);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {

            if (this.listBoxBolt.SelectedItem != null)
            {
                this.listBoxBolt.Items.Remove(this.listBoxBolt.SelectedItem);
            }
        }

        private void buttonDelSaki_Click(object sender, EventArgs e)
        {
            if (this.listBoxsaki.SelectedItem != null)
            {
                this.listBoxsaki.Items.Remove(this.listBoxsaki.SelectedItem);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (this.listBoxWusiro.SelectedItem != null)
            {
                this.listBoxWusiro.Items.Remove(this.listBoxWusiro.SelectedItem);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (this.listBoxgumi.SelectedItem != null)
            {
                this.listBoxgumi.Items.Remove(this.listBoxgumi.SelectedItem);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (this.listBoxNoShort.SelectedItem != null)
            {
                this.listBoxNoShort.Items.Remove(this.listBoxNoShort.SelectedItem);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (this.listBoxExcludeItaHeight.SelectedItem != null)
            {
                this.listBoxExcludeItaHeight.Items.Remove(this.listBoxExcludeItaHeight.SelectedItem);
            }

        }

        /// <summary>
        /// Marks rows whose dataName text occurs more than once in light pink, and all other rows
        /// in white. Grouping uses case-sensitive string equality on Value.ToString(), so every row
        /// needs a non-null dataName value or the call throws. Example: with values "A", "B", "A",
        /// the first and third rows turn pink and the second turns white.
        /// </summary>
        void CheckDuplicate()
        {
            // DataGridViewの全行を取得
            var allRows = this.dataGridView1.Rows.OfType<DataGridViewRow>();

            // dataName列で重複している行をフィルタリング
            var duplicateRows = allRows
                .GroupBy(r => r.Cells["dataName"].Value.ToString())
                .Where(g => g.Count() > 1)
                .SelectMany(r => r.ToList());

            // 重複している行の背景色を変更
            foreach (var row in duplicateRows)
            {
                // duplicateRows is a deferred query, so it is grouped here and again inside Except
                // below. Setting colours does not touch dataName, so both evaluations yield the
                // same rows.
                row.DefaultCellStyle.BackColor = Color.LightPink;
            }

            // 重複していない行の背景色を白に
            foreach (var row in allRows.Except(duplicateRows))
            {
                // Except compares row objects by reference, which leaves exactly the rows whose
                // dataName is unique, so earlier pink marks are cleared.
                row.DefaultCellStyle.BackColor = Color.White;
            }


        }

        private void button9_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Removes the selected entry from the bolt exclusion list that SaveSetting writes to
        /// 穴除外.txt.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (this.listBoxExcludeBolt.SelectedItem != null)
            {
                this.listBoxExcludeBolt.Items.Remove(this.listBoxExcludeBolt.SelectedItem);
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {
            this.listBoxExcludeBolt.Items.Add(this.textBoxExcludeBolt.Text);
        }

        private void RemoveImageInPage(int page)
        {
         }

        /// <summary>
        /// Shared handler. The sender is cast to CheckBox, so wiring it to any other control type
        /// throws. Setting Checked from code, as LoadSettting and the toggle buttons do, raises
        /// CheckedChanged when the value changes, so the colour follows those changes too for the
        /// boxes wired here.
        /// </summary>
        private void PoCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;

            // チェックボックスの現在の状態を確認
            if (checkBox.Checked)
            {
                // チェックされている場合、背景色を変更
                checkBox.BackColor = Color.Red; // チェック時の背景色
              
            }
            else
            {
                // チェックが外された場合、背景色を元に戻す
                checkBox.BackColor = SystemColors.Control; // 通常の背景色
            }
        }

        /// <summary>
        /// Same colouring as PoCheckbox_CheckedChanged: red when checked, SystemColors.Control when
        /// cleared. It is a separate handler with identical behaviour.
        /// </summary>
        private void PageCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;

            // チェックボックスの現在の状態を確認
            if (checkBox.Checked)
            {
                // チェックされている場合、背景色を変更
                checkBox.BackColor = Color.Red; // チェック時の背景色

            }
            else
            {
                // チェックが外された場合、背景色を元に戻す
                checkBox.BackColor = SystemColors.Control; // 通常の背景色
            }
        }

        private void buttonAllClear_Click(object sender, EventArgs e)
        {
            this.AllClear();
        }
    }
}
