/*
 * Collects the DXF entities, texts, bolt locations and size strings of one group, together with
 * its integer bounding box and a GraphicsPath.
 */
using IxMilia.Dxf.Entities;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace DxfFileExtrator
{
    public class GroupData
    {
        public List<DxfEntity> dxfGroupBox = new List<DxfEntity>();
        public List<DxfEntity> dxfGroupItem = new List<DxfEntity>();
        public List<Location> BoltLocation = new List<Location>();
        public List<DxfText> listAllText = new List<DxfText>();
        public List<DxfText> listbolttext = new List<DxfText>();
        public List<string> listSizeInfor = new List<string>();
        public int minX = 0;
        public int maxX = 0;
        public int minY = 0;
        public int maxY = 0;
        /// <summary>
        /// Defaults to true, so a new group counts as a polyline box until a caller clears the
        /// flag.
        /// </summary>
        public bool IsPolyLineBox = true;
        public GraphicsPath gp = new GraphicsPath();
    }
}
