/*
 * Groups connected DXF outline entities into shapes with a drawable path and integer bounding box,
 * reads existing DXF groups, writes source rows into Excel sheets, and appends template pages to a
 * ReoGrid sheet or an EPPlus worksheet. GroupingData first queues entities from the outline and
 * joint layers into the shared dxGroupBox list. It then seeds a group with the first queued entity
 * and grows it breadth-first, adding any queued entity that touches a member at an endpoint or
 * vertex. Flagged entries are purged after each member is scanned. The page methods rely on shared
 * form state: totalpage, the ROW_IN_ONEPAGE page height, and template data held in
 * contentOfTemplate, workbook and excelWorksheet1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CsvHelper;
using CsvHelper.Configuration;
using IxMilia.Dxf;
using IxMilia.Dxf.Entities;
using IxMilia.Dxf.Objects;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using unvell.ReoGrid;
using unvell.ReoGrid.DataFormat;

namespace DxfFileExtrator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Adds a sheet named after the CAD file's base name plus a fixed suffix and fills it from
        /// the listBaseObj field. LoadFromCollection with true writes the property names as a
        /// header in row 1 and one object per row from row 2. Calling this twice on one package
        /// would try to add a second sheet with the same name.
        /// </summary>
        private void ImportFromCsv(ExcelPackage excelPackage)
        {
            string sBaseFileName = Path.GetFileNameWithoutExtension(sCadFileName);
            sBaseFileName = sBaseFileName + " 元データ";
            ExcelWorksheet worksheet = excelPackage.Workbook.Worksheets.Add(sBaseFileName);
            worksheet.Cells["A1"].LoadFromCollection<CsvBaseObj>(listBaseObj, true);
        }

        /// <summary>
        /// Same sheet naming and header layout as ImportFromCsv, but the rows come from the
        /// caller's list instead of the listBaseObj field, so both methods produce the same sheet
        /// name for one CAD file.
        /// </summary>
        private void ImportBaseData(List<CsvBaseObj> baseData, ExcelPackage excelPackage)
        {
            string sBaseFileName = Path.GetFileNameWithoutExtension(sCadFileName);
            sBaseFileName = sBaseFileName + " 元データ";
            ExcelWorksheet worksheet = excelPackage.Workbook.Worksheets.Add(sBaseFileName);
            worksheet.Cells["A1"].LoadFromCollection<CsvBaseObj>(baseData, true);
        }

        /// <summary>
        /// Treats two points as equal when X and Y each differ by at most 1E-9; Z is ignored. For
        /// example, (1.0000000001, 2) and (1, 2) differ by 1E-10 in X and count as the same point.
        /// </summary>
        private bool IsSamePoint(DxfPoint p1, DxfPoint p2)
        {
            if (Math.Abs(p1.X - p2.X) <= 1E-9 && Math.Abs(p1.Y - p2.Y) <= 1E-9)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns one GroupData per connected shape. Membership is transitive: if A touches B and
        /// B touches C, all three share a group even when A and C never touch. The method consumes
        /// dxGroupBox, which is empty again when the while loop ends. It then fills each group's
        /// path, its IsPolyLineBox flag and its min/max bounds.
        /// </summary>
        public List<GroupData> GroupingData(DxfFile dxfFile)
        {
            List<GroupData> li = new List<GroupData>();

            Console.WriteLine("-------------");

            // Entities are queued in file order, and that order decides which entity seeds each
            // group.
            foreach (var item in dxfFile.Entities)
            {
                // Pumps the message loop so the form keeps repainting during long scans. This is
                // repeated inside the nested loops below for the same reason.
                Application.DoEvents();

                // Text and circles are never grouped, nor is anything whose layer name contains
                // the first substring, even when its layer also matches the outline test below.
                if (item.EntityType == DxfEntityType.Text || item.EntityType == DxfEntityType.Circle || item.Layer.Contains("ボルト"))
                {
                    continue;
                }

                // Only entities whose layer name contains either substring are queued, whatever
                // their type. Types other than Line, LwPolyline and Arc are queued too, but the
                // scan below never links them.
                if (item.Layer.Contains("外形線") || item.Layer.Contains("継手-部材"))
                {
                    // Prints the Y values of outline lines to the console; it does not affect
                    // grouping.
                    if (item.EntityType == DxfEntityType.Line)
                    {
                        DxfLine line1 = (DxfLine)item;
                        Console.WriteLine((line1.P1.Y).ToString());
                        Console.WriteLine((line1.P2.Y).ToString());
                    }
                    GroupBox temp = new GroupBox();
                    temp.entity = item;
                    dxGroupBox.Add(temp);
                }
            }
            Console.WriteLine("----#########---------");
            // Each pass builds one group. The loop always ends because the seed is removed at once
            // and every later match is removed by RemoveAll.
            while (dxGroupBox.Count != 0)
            {
                GroupData gd = new GroupData();
                // dxfGroupItem is the worklist scanned by index below, and dxfGroupBox is the list
                // later turned into the drawing path; both receive every member in the same order.
                gd.dxfGroupItem.Add(dxGroupBox[0].entity);
                gd.dxfGroupBox.Add(dxGroupBox[0].entity);
                dxGroupBox.RemoveAt(0);

                // Count is read on every pass, so members appended during the scan are scanned in
                // turn. For example, if A seeds the group, B touches A and C touches only B, then
                // B joins at i=0 and C joins at i=1.
                for (int i = 0; i < gd.dxfGroupItem.Count; i++)
                {
                    Application.DoEvents();

                    DxfEntity item1 = gd.dxfGroupItem[i];

                    for (int j = 0; j < dxGroupBox.Count; j++)
                    {
                        // Entries matched earlier in this member's scan stay in the list until
                        // RemoveAll runs, so the flag keeps them from being matched twice.
                        if (dxGroupBox[j].flag == true)
                        {
                            continue;
                        }

                        Application.DoEvents();
                        DxfEntity item2 = dxGroupBox[j].entity;

                        // Only prints a marker if the member is still in the queue; the comparison
                        // is by reference.
                        if (item1 == item2)
                        {
                            Console.WriteLine("-------------------");
                        }

                        // The member's type picks how endpoints are compared: tolerance, integer
                        // truncation or exact equality.
                        if (item1.EntityType == DxfEntityType.Line)
                        {
                            DxfLine line1 = (DxfLine)item1;
                            if (item2.EntityType == DxfEntityType.Line)
                            {
                                DxfLine line2 = (DxfLine)item2;

                                // Every pairing of the two lines' endpoints is tested, so lines
                                // drawn in opposite directions still connect. Any single shared
                                // endpoint is enough.
                                var sameCount = 0;

                                if (IsSamePoint(line1.P1, line2.P1))
                                {
                                    sameCount++;
                                }

                                if (IsSamePoint(line1.P1, line2.P2))
                                {
                                    sameCount++;
                                }

                                if (IsSamePoint(line1.P2, line2.P2))
                                {
                                    sameCount++;
                                }

                                if (IsSamePoint(line1.P2, line2.P1))
                                {
                                    sameCount++;
                                }

                                if (sameCount > 0)
                                {
                                    gd.dxfGroupItem.Add(dxGroupBox[j].entity);
                                    gd.dxfGroupBox.Add(dxGroupBox[j].entity);
                                    dxGroupBox[j].flag = true;
                                    continue;
                                }
                            }

                            else if (item2.EntityType == DxfEntityType.LwPolyline)
                            {
                                // Line-to-polyline contact truncates each coordinate toward zero
                                // before comparing. For example, a line end at (10.7, 5.2) matches
                                // a vertex at (10.1, 5.9) because both give (10, 5). Ends at 9.99
                                // and 10.0 do not match, and -0.5 matches 0.5 because both
                                // truncate to 0.
                                DxfLwPolyline polyline2 = (DxfLwPolyline)item2;
                                foreach (var pVertice in polyline2.Vertices)
                                {
                                    if ((int)line1.P1.X == (int)pVertice.X && (int)line1.P1.Y == (int)pVertice.Y)
                                    {
                                        gd.dxfGroupItem.Add(dxGroupBox[j].entity);
                                        gd.dxfGroupBox.Add(dxGroupBox[j].entity);
                                        dxGroupBox[j].flag = true;
                                        // The first matching vertex ends the scan, so the
                                        // polyline is added to the group once.
                                        break;
                                    }

                                    if ((int)line1.P2.X == (int)pVertice.X && (int)line1.P2.Y == (int)pVertice.Y)
                                    {
                                        gd.dxfGroupItem.Add(dxGroupBox[j].entity);
                                        gd.dxfGroupBox.Add(dxGroupBox[j].entity);
                                        dxGroupBox[j].flag = true;
                                        break;
                                    }
                                }
                            }

                            else if (item2.EntityType == DxfEntityType.Arc)
                            {
                                DxfArc arc2 = (DxfArc)item2;

                                // Arc endpoints come from the centre, radius and the start and end
                                // angles in degrees. For example, centre (0,0), radius 10 and
                                // start angle 90 give (0,10). They are rounded to 6 places first, so
                                // that sin/cos noise such as 4.999999999999999 for 5 does not
                                // truncate to the integer below.
                                var oX1 = Math.Round(arc2.Center.X + arc2.Radius * Math.Cos(arc2.StartAngle * Math.PI / 180), 6);
                                var oX2 = Math.Round(arc2.Center.X + arc2.Radius * Math.Cos(arc2.EndAngle * Math.PI / 180), 6);
                                var oY1 = Math.Round(arc2.Center.Y + arc2.Radius * Math.Sin(arc2.StartAngle * Math.PI / 180), 6);
                                var oY2 = Math.Round(arc2.Center.Y + arc2.Radius * Math.Sin(arc2.EndAngle * Math.PI / 180), 6);

                                // The four tests cover both line ends against both arc ends. The
                                // first hit adds the arc and moves on to the next queued entity.
                                if ((int)line1.P1.X == (int)oX1 && (int)line1.P1.Y == (int)oY1)
                                {
                                    gd.dxfGroupItem.Add(dxGroupBox[j].entity);
                                    gd.dxfGroupBox.Add(dxGroupBox[j].entity);
                                    dxGroupBox[j].flag = true;
                                    continue;
                                }

                                if ((int)line1.P1.X == (int)oX2 && (int)line1.P1.Y == (int)oY2)
                                {
                                    gd.dxfGroupItem.Add(dxGroupBox[j].entity);
                                    gd.dxfGroupBox.Add(dxGroupBox[j].entity);
                                    dxGroupBox[j].flag = true;
                                    continue;
                                }

                                if ((int)line1.P2.X == (int)oX1 && (int)line1.P2.Y == (int)oY1)
                                {
                                    gd.dxfGroupItem.Add(dxGroupBox[j].entity);
                                    gd.dxfGroupBox.Add(dxGroupBox[j].entity);
                                    dxGroupBox[j].flag = true;
                                    continue;
                                }

                                if ((int)line1.P2.X == (int)oX2 && (int)line1.P2.Y == (int)oY2)
                                {
                                    gd.dxfGroupItem.Add(dxGroupBox[j].entity);
                                    gd.dxfGroupBox.Add(dxGroupBox[j].entity);
                                    dxGroupBox[j].flag = true;
                                    continue;
                                }
                            }
                        }

                        else if (item1.EntityType == DxfEntityType.LwPolyline)
                        {
                            // A polyline member is compared vertex by vertex against a line or a
                            // polyline candidate. Arcs and other types are never linked from a
                            // polyline member.
                            DxfLwPolyline polyline1 = (DxfLwPolyline)item1;
                            foreach (var pVertice1 in polyline1.Vertices)
                            {
                                bool breakflag = false;
                                if (item2.EntityType == DxfEntityType.Line)
                                {
                                    DxfLine line2 = (DxfLine)item2;
                                    // Same truncation rule as the line-to-polyline check above,
                                    // applied to each of the member's vertices against the
                                    // candidate line's ends.
                                    if ((int)pVertice1.X == (int)line2.P1.X && (int)pVertice1.Y == (int)line2.P1.Y)
                                    {
                                        gd.dxfGroupItem.Add(dxGroupBox[j].entity);
                                        gd.dxfGroupBox.Add(dxGroupBox[j].entity);
                                        dxGroupBox[j].flag = true;
                                        breakflag = true;
                                        break;
                                    }

                                    // When only P2 matches, breakflag still stops the vertex loop
                                    // at the check below, so the line is matched on this vertex
                                    // alone.
                                    if ((int)pVertice1.X == (int)line2.P2.X && (int)pVertice1.Y == (int)line2.P2.Y)
                                    {
                                        gd.dxfGroupItem.Add(dxGroupBox[j].entity);
                                        gd.dxfGroupBox.Add(dxGroupBox[j].entity);
                                        dxGroupBox[j].flag = true;
                                        breakflag = true;
                                    }
                                }
                                else if (item2.EntityType == DxfEntityType.LwPolyline)
                                {
                                    // Polyline-to-polyline contact uses exact double equality with
                                    // no truncation or tolerance, so vertices must be stored with
                                    // identical coordinates.
                                    foreach (var pVertice2 in ((DxfLwPolyline)item2).Vertices)
                                    {
                                        if (pVertice1.X == pVertice2.X && pVertice1.Y == pVertice2.Y)
                                        {
                                            gd.dxfGroupItem.Add(dxGroupBox[j].entity);
                                            gd.dxfGroupBox.Add(dxGroupBox[j].entity);
                                            dxGroupBox[j].flag = true;
                                            breakflag = true;
                                        }
                                    }
                                }

                                // Stops scanning the member's remaining vertices once the
                                // candidate has been taken.
                                if (breakflag == true)
                                {
                                    break;
                                }
                            }
                        }

                        else if (item1.EntityType == DxfEntityType.Arc)
                        {
                            // An arc member only pulls in lines. Arcs are never joined to
                            // polylines from either side, and arc-to-arc contact is never tested.
                            // The endpoints use the same rounding and truncation as the
                            // line-to-arc branch.
                            DxfArc arc1 = (DxfArc)item1;
                            var oX1 = Math.Round(arc1.Center.X + arc1.Radius * Math.Cos(arc1.StartAngle * Math.PI / 180), 6);
                            var oX2 = Math.Round(arc1.Center.X + arc1.Radius * Math.Cos(arc1.EndAngle * Math.PI / 180), 6);
                            var oY1 = Math.Round(arc1.Center.Y + arc1.Radius * Math.Sin(arc1.StartAngle * Math.PI / 180), 6);
                            var oY2 = Math.Round(arc1.Center.Y + arc1.Radius * Math.Sin(arc1.EndAngle * Math.PI / 180), 6);
                            if (item2.EntityType == DxfEntityType.Line)
                            {
                                DxfLine line2 = (DxfLine)item2;
                                if ((int)line2.P1.X == (int)oX1 && (int)line2.P1.Y == (int)oY1)
                                {
                                    gd.dxfGroupItem.Add(dxGroupBox[j].entity);
                                    gd.dxfGroupBox.Add(dxGroupBox[j].entity);
                                    dxGroupBox[j].flag = true;
                                    continue;
                                }

                                if ((int)line2.P1.X == (int)oX2 && (int)line2.P1.Y == (int)oY2)
                                {
                                    gd.dxfGroupItem.Add(dxGroupBox[j].entity);
                                    gd.dxfGroupBox.Add(dxGroupBox[j].entity);
                                    dxGroupBox[j].flag = true;
                                    continue;
                                }

                                if ((int)line2.P2.X == (int)oX1 && (int)line2.P2.Y == (int)oY1)
                                {
                                    gd.dxfGroupItem.Add(dxGroupBox[j].entity);
                                    gd.dxfGroupBox.Add(dxGroupBox[j].entity);
                                    dxGroupBox[j].flag = true;
                                    continue;
                                }

                                if ((int)line2.P2.X == (int)oX2 && (int)line2.P2.Y == (int)oY2)
                                {
                                    gd.dxfGroupItem.Add(dxGroupBox[j].entity);
                                    gd.dxfGroupBox.Add(dxGroupBox[j].entity);
                                    dxGroupBox[j].flag = true;
                                }
                            }
                        }

                        else
                        {
                            // Members of any other queued type reach this branch and link nothing.
                            Console.WriteLine("----");
                        }
                    }
                    // Purges the flagged entries after each member's scan, so the next member and
                    // the next group see only ungrouped entities.
                    dxGroupBox.RemoveAll(t => t.flag);
                }
                Console.WriteLine(dxGroupBox.Count);
                li.Add(gd);
            }
            // Second pass: builds each group's GraphicsPath from dxfGroupBox and its bounds from
            // dxfGroupItem. Both lists hold the same entities.
            foreach (var grpData in li)
            {
                List<double> listX = new List<double>();
                List<double> listY = new List<double>();
                List<PointF> pointFList = new List<PointF>();

                foreach (var item in grpData.dxfGroupBox)
                {
                    if (item.EntityType == DxfEntityType.Line)
                    {
                        var item1 = (DxfLine)item;
                        grpData.gp.AddLine((float)item1.P1.X, (float)item1.P1.Y, (float)item1.P2.X,
                            (float)item1.P2.Y);
                        pointFList.Add(new PointF((float)item1.P1.X, (float)item1.P1.Y));
                        pointFList.Add(new PointF((float)item1.P2.X, (float)item1.P2.Y));

                        // A line, an arc or a two-vertex polyline in the group sets IsPolyLineBox
                        // to false. Only polylines with more than two vertices leave it untouched.
                        grpData.IsPolyLineBox = false;
                    }
                    else if (item.EntityType == DxfEntityType.LwPolyline)
                    {
                        var item1 = (DxfLwPolyline)item;

                        var plist = new List<PointF>();
                        foreach (DxfLwPolylineVertex lwPolylineVertex in item1.Vertices)
                        {
                            plist.Add(new PointF((float)lwPolylineVertex.X, (float)lwPolylineVertex.Y));
                            pointFList.Add(new PointF((float)lwPolylineVertex.X, (float)lwPolylineVertex.Y));
                        }

                        // AddPolygon closes the figure, so a polyline with three or more vertices
                        // becomes a closed outline even if its own closed flag is off.
                        if (plist.Count > 2)
                        {
                            grpData.gp.AddPolygon(plist.ToArray());
                        }
                        else
                        {
                            grpData.gp.AddLine(plist[0].X, plist[0].Y, plist[1].X, plist[1].Y);
                            // These two points were already added in the vertex loop, so each now
                            // appears twice. That makes them shared points and keeps them out of
                            // the open ends found below.
                            pointFList.Add(plist[0]);
                            pointFList.Add(plist[1]);

                            grpData.IsPolyLineBox = false;
                        }
                    }
                    else if (item.EntityType == DxfEntityType.Arc)
                    {
                        var item1 = (DxfArc)item;
                        Rectangle rec = new Rectangle();
                        rec.X = (int)(item1.Center.X - item1.Radius);
                        // The path holds raw drawing coordinates, like the lines, so the box starts
                        // at Center.Y minus the radius. Each value is truncated to int, so arcs
                        // with a fractional centre or radius are drawn slightly offset. The sweep
                        // runs counterclockwise from the start angle to the end angle.
                        rec.Y = (int)(item1.Center.Y - item1.Radius);
                        rec.Height = (int)(2 * item1.Radius);
                        rec.Width = (int)(2 * item1.Radius);

                        // The sweep is the counterclockwise gap from start to end, wrapped into 0
                        // to 360. For example, start 90 and end 0 give (0 - 90 + 360) % 360 = 270,
                        // and start 350 and end 10 give 20.
                        grpData.gp.AddArc(rec, (float)item1.StartAngle, (float)((item1.EndAngle - item1.StartAngle + 360) % 360));

                        // Unlike the matching step, these arc ends are not rounded. They are
                        // compared as floats below, so sin/cos noise can keep an arc end from
                        // pairing with a line end.
                        var oX1 = item1.Center.X + item1.Radius * Math.Cos(item1.StartAngle * Math.PI / 180);
                        var oX2 = item1.Center.X + item1.Radius * Math.Cos(item1.EndAngle * Math.PI / 180);
                        var oY1 = item1.Center.Y + item1.Radius * Math.Sin(item1.StartAngle * Math.PI / 180);
                        var oY2 = item1.Center.Y + item1.Radius * Math.Sin(item1.EndAngle * Math.PI / 180);

                        pointFList.Add(new PointF((float)oX1, (float)oY1));
                        pointFList.Add(new PointF((float)oX2, (float)oY2));

                        grpData.IsPolyLineBox = false;
                    }
                }
                // A point that occurs more than once in the group is treated as a joint between
                // two pieces. PointF equality is exact on the float values.
                var sameList =
                    pointFList.GroupBy(x => x)
                        .Where(group => group.Count() > 1)
                        .Select(group => group.Key)
                        .ToList();

                // Except also drops duplicates, so what remains are the points seen exactly once,
                // meaning the open ends of the outline.
                var diffList = pointFList.Except(sameList).ToList();

                // With exactly two open ends the outline is closed by a straight line between
                // them. For example, a U of three lines gives six points: both corners occur twice
                // and the two tips once, so the tips are joined.
                if (diffList.Count == 2)
                {
                    grpData.gp.AddLine(diffList[0], diffList[1]);
                }

                // Bounds use line ends, every polyline vertex and the unrounded arc ends. They do
                // not use the arc's bulge, so an arc that swings past its ends is not fully
                // enclosed.
                foreach (var item in grpData.dxfGroupItem)
                {
                    Console.WriteLine(item.EntityType.ToString());
                    switch (item.EntityType)
                    {
                        case DxfEntityType.Line:
                            var line1 = (DxfLine)item;
                            listX.Add(line1.P1.X);
                            listX.Add(line1.P2.X);
                            listY.Add(line1.P1.Y);
                            listY.Add(line1.P2.Y);
                            break;
                        case DxfEntityType.LwPolyline:
                            var item1 = (DxfLwPolyline)item;
                            foreach (DxfLwPolylineVertex lwPolylineVertex in item1.Vertices)
                            {
                                listX.Add(lwPolylineVertex.X);
                                listY.Add(lwPolylineVertex.Y);
                            }

                            break;
                        case DxfEntityType.Arc:
                            var item2 = (DxfArc)item;

                            listX.Add(item2.Center.X + item2.Radius * Math.Cos(item2.StartAngle * Math.PI / 180));
                            listX.Add(item2.Center.X + item2.Radius * Math.Cos(item2.EndAngle * Math.PI / 180));
                            listY.Add(item2.Center.Y + item2.Radius * Math.Sin(item2.StartAngle * Math.PI / 180));
                            listY.Add(item2.Center.Y + item2.Radius * Math.Sin(item2.EndAngle * Math.PI / 180));

                            break;
                        default:
                            break;
                    }
                }
                // Bounds are truncated toward zero, so -3.7 becomes -3 and 3.7 becomes 3. A group
                // with no lines, polylines or arcs keeps whatever bounds GroupData starts with.
                if (listX.Count > 0)
                {
                    grpData.minX = (int)listX.Min();
                    grpData.maxX = (int)listX.Max();
                    grpData.minY = (int)listY.Min();
                    grpData.maxY = (int)listY.Max();
                }
                else
                {
                    Console.WriteLine("");
                }
            }

            return li;
        }

        /// <summary>
        /// Reads the groups already defined in the DXF instead of deriving them from geometry. Only
        /// the bounds are filled in, and the result is ordered smallest area first.
        /// </summary>
        public List<GroupData> GetGroupData(DxfFile dxfFile, int X)
        {
            // Takes the ACAD_GROUP entry of the named-object dictionary and casts it directly to a
            // dictionary; each value in it is cast to DxfGroup below.
            DxfDictionary groups = (DxfDictionary)dxfFile.NamedObjectDictionary["ACAD_GROUP"];

            List<GroupData> li = new List<GroupData>();

            foreach (var item in groups)
            {
                DxfGroup group = (DxfGroup)item.Value;

                GroupData gd = new GroupData();

                List<double> listX = new List<double>();
                List<double> listY = new List<double>();
                Console.WriteLine("----------");

                // Only lines and polyline vertices feed the bounds. Text values are printed, and
                // every other type, including arcs, is ignored.
                foreach (var entity in group.Entities)
                {
                    Console.WriteLine(entity.EntityType.ToString());

                    switch (entity.EntityType)
                    {
                        case DxfEntityType.Line:
                            var item1 = (DxfLine)entity;
                            listX.Add(item1.P1.X);
                            listX.Add(item1.P2.X);
                            listY.Add(item1.P1.Y);
                            listY.Add(item1.P2.Y);
                            break;
                        case DxfEntityType.LwPolyline:
                            var item2 = (DxfLwPolyline)entity;
                            foreach (DxfLwPolylineVertex lwPolylineVertex in item2.Vertices)
                            {
                                listX.Add(lwPolylineVertex.X);
                                listY.Add(lwPolylineVertex.Y);
                            }

                            break;
                        case DxfEntityType.Text:
                            Console.WriteLine(((DxfText)entity).Value);
                            break;
                        default:
                            break;
                    }
                }

                // Groups with no line or polyline are left out of the result entirely, unlike
                // GroupingData, which keeps every group.
                if (listX.Count > 0)
                {
                    gd.minX = (int)listX.Min();
                    gd.maxX = (int)listX.Max();
                    gd.minY = (int)listY.Min();
                    gd.maxY = (int)listY.Max();

                    li.Add(gd);
                }
                else
                {
                    Console.WriteLine("---");
                }

            }

            // Sorts ascending by integer bounding-box area. For example, a 10 by 5 box (50) comes
            // before a 20 by 20 box (400); equal areas compare as 0.
            li.Sort((a, b) => (a.maxX - a.minX) * (a.maxY - a.minY) - (b.maxX - b.minX) * (b.maxY - b.minY));

            return li;
        }

        /// <summary>
        /// Appends one template page to the ReoGrid sheet. It assumes the sheet already holds
        /// exactly totalpage pages of ROW_IN_ONEPAGE rows, because every new row index is computed
        /// from totalpage.
        /// </summary>
        public void AddNewPage()
        {

            var worksheet = this.reoGridControl1.CurrentWorksheet;

            worksheet.InsertRows(worksheet.RowCount, ROW_IN_ONEPAGE);

            for (int i = 0; i < ROW_IN_ONEPAGE; i++)
            {
                // Copies each template row height from row i of the first workbook sheet onto the
                // matching zero-based row of the new page.
                worksheet.SetRowsHeight(totalpage * ROW_IN_ONEPAGE + i, 1, workbook.Worksheets[0].GetRowHeight(i));
            }

            // Pastes the template into columns A to L of the new page. For example, with 50 rows
            // per page and totalpage 2 the range is A101:L150.
            var range = "A" + (totalpage * ROW_IN_ONEPAGE + 1).ToString() + ":L" + ((totalpage + 1) * ROW_IN_ONEPAGE).ToString();
            worksheet.SetPartialGrid(range, contentOfTemplate);


            // Columns O and P from the page's 13th row to its last row get a one-decimal number
            // format without thousands separators. With the same numbers that is O113:O150 and
            // P113:P150.
            string rangeO = "O" + (totalpage * ROW_IN_ONEPAGE + 13).ToString() + ":O" + (totalpage * ROW_IN_ONEPAGE + ROW_IN_ONEPAGE).ToString();
            string rangeP = "P" + (totalpage * ROW_IN_ONEPAGE + 13).ToString() + ":P" + (totalpage * ROW_IN_ONEPAGE + ROW_IN_ONEPAGE).ToString();
            worksheet.SetRangeDataFormat(rangeO, CellDataFormatFlag.Number, new NumberDataFormatter.NumberFormatArgs() { UseSeparator = false, DecimalPlaces = 1 });
            worksheet.SetRangeDataFormat(rangeP, CellDataFormatFlag.Number, new NumberDataFormatter.NumberFormatArgs() { UseSeparator = false, DecimalPlaces = 1 });

            // Incremented last, because every range above is computed from the count of pages
            // before this one.
            totalpage++;
        }

        /// <summary>
        /// Builds page PageNo (1-based) by copying rows 1 to ROW_IN_ONEPAGE of the template sheet
        /// excelWorksheet1. For example, with 50 rows per page, PageNo 3 fills rows 101 to 150 and
        /// PageEndRow is 150.
        /// </summary>
        public void AddNewPage(ExcelWorksheet excelWorksheet, int PageNo)
        {
            var templateRange = excelWorksheet1.Cells[1, 1, ROW_IN_ONEPAGE, COLUMN_COUNT];
            var PageEndRow = ROW_IN_ONEPAGE + (PageNo - 1) * ROW_IN_ONEPAGE;

            templateRange.Copy(excelWorksheet.Cells[(((PageNo - 1) * ROW_IN_ONEPAGE) + 1), 1, ROW_IN_ONEPAGE + (PageNo - 1) * ROW_IN_ONEPAGE, COLUMN_COUNT]);

            for (int i = 1; i <= ROW_IN_ONEPAGE; i++)
            {
                // Row heights are copied row by row, one per template row, onto the matching rows
                // of the new page.
                excelWorksheet.Row(i + (PageNo - 1) * ROW_IN_ONEPAGE).Height = excelWorksheet1.Row(i).Height;
            }

            // The print area is reset on each call to run from A1 to column 18 of this page's last
            // row, so it covers the highest page number added so far. The break after that row
            // starts the next page on a fresh sheet.
            excelWorksheet.PrinterSettings.PrintArea = excelWorksheet.Cells[1, 1, PageEndRow, 18];
            excelWorksheet.Row(PageEndRow).PageBreak = true;
        }

        /// <summary>
        /// Each of the five handlers below appends the textbox text as-is to its list box; empty
        /// text and repeated entries are added too.
        /// </summary>
        private void buttonMage_Click(object sender, EventArgs e)
        {
            listBoxMage.Items.Add(textBoxmage.Text);
        }

        private void buttonKaisaki_Click(object sender, EventArgs e)
        {
            listBoxKaisaki.Items.Add(textBoxkaisaki.Text);
        }

        private void buttonShort_Click(object sender, EventArgs e)
        {
            listBoxShort.Items.Add(textBoxShort.Text);
        }

        private void buttonSaki_Click(object sender, EventArgs e)
        {
            listBoxsaki.Items.Add(textBoxSaki.Text);
        }

        private void buttonWusiro_Click(object sender, EventArgs e)
        {
            listBoxWusiro.Items.Add(textBoxWusiro.Text);
        }
    }
}
