/*
 * Pairs a DXF entity with a boolean flag that starts false.
 */
using IxMilia.Dxf.Entities;
using System.Drawing.Drawing2D;

namespace DxfFileExtrator
{
    public class GroupBox
    {
        public DxfEntity entity;
        public bool flag = false;
    }
}
