/*
 * Describes a rectangle with a centre point and tests whether a point lies inside it. GetBoltSize
 * reads exactly two numeric texts from listSizeInfo as a two-digit number, ordering them by Y or
 * by X depending on where they sit relative to xCenter.
 */
using IxMilia.Dxf;
using IxMilia.Dxf.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DxfFileExtrator
{
    public class Location
    {
        public double MinX = 0;
        public double MaxX = 0;
        public double MinY = 0;
        public double MaxY = 0;
        public double xCenter = 0;
        public double yCenter = 0;
        public List<DxfText> listSizeInfo = new List<DxfText>();
        public Location()
        { }
        public Location(double x1, double x2, double y1, double y2,double centerX,double centerY)
        {
            MinX = x1;
            MaxX = x2;
            MinY = y1;
            MaxY = y2;
            xCenter = centerX;
            yCenter = centerY;

        }
        public bool IsPointInLocation(double X, double Y)
        {
            bool bfind = false;
            // The edges are inclusive, so a point on the border counts as inside.
            if (X >= MinX && X <= MaxX && Y >= MinY && Y <= MaxY)
                bfind = true;
            else
                bfind = false;
            return bfind;
        }
        public int GetBoltSize()
        {

            int ret = 0;
            List<DxfText> listResult = new List<DxfText>();
            // Any count other than two gives 0.
            if (listSizeInfo.Count != 2)
                return 0;
            // If both texts lie on the same side of xCenter, they are sorted by ascending Y. If
            // they straddle it, they are sorted by ascending X.
            if ((listSizeInfo[0].Location.X <= xCenter && listSizeInfo[1].Location.X <= xCenter) ||
                (listSizeInfo[0].Location.X > xCenter && listSizeInfo[1].Location.X > xCenter))
            {
                listResult = listSizeInfo.OrderBy(a => a.Location.Y).ToList();
            }
            else
            {
                listResult = listSizeInfo.OrderBy(a => a.Location.X).ToList();
            }

            List<int> listtemp = new List<int>();
            Console.WriteLine("---");
            foreach (DxfText text in listResult)
            {
                // Throws if the text is not an integer.
                int tempint = Convert.ToInt32(text.Value);
                Console.WriteLine(text.Location.X);
                listtemp.Add(tempint);
            }
            if (listtemp.Count == 2)
            {
                // Texts "2" and "4", in that order, give 2*10 + 4 = 24.
                ret = listtemp[0] * 10 + listtemp[1];
            }
            Console.WriteLine("bolt size =" + ret.ToString());
            if(ret == 81)
            {
                Console.WriteLine("--->bolt size =" + ret.ToString());

            }
            return ret;
        }
    }
}
