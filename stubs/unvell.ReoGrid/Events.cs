// Stand-in for unvell.ReoGrid (not served by the package registry here): the cell mouse event.
using System;
using System.Windows.Forms;

namespace unvell.ReoGrid.Events
{
    public class CellMouseEventArgs : EventArgs
    {
        public CellMouseEventArgs(CellPosition cellPosition, MouseButtons buttons)
        {
            CellPosition = cellPosition;
            Buttons = buttons;
        }

        public CellPosition CellPosition { get; }
        public MouseButtons Buttons { get; }
    }
}
