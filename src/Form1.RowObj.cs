/*
 * Declares RowObj, a private record nested in Form1. It groups one row's text fields, such as data
 * name, material, height, width, count and weight, with an integer row number.
 */
using System;
using System.Text;
using System.Windows.Forms;
using IxMilia.Dxf;
using System.Security.Cryptography;
using unvell.ReoGrid;
using IxMilia.Dxf.Entities;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.Configuration.Attributes;



using System.Runtime.InteropServices.ComTypes;
using Encoding = System.Text.Encoding;
using Rectangle = System.Drawing.Rectangle;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DxfFileExtrator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every value except rowno is kept as text, so any numeric parsing happens wherever these
        /// rows are read.
        /// </summary>
        private class RowObj
        {
            public String dataName;
            public String materal;
            public String Ita;
            public String Height;
            public String Width;
            public String count;
            public String Mage;
            public String Short;
            public String Hole;
            public String Kaisaki;
            public String Meki;
            public String Nuki;
            public String weight;
            public string PartName;
            public string Remarks;
            public int rowno;
        }
    }
}
