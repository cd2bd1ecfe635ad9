// Stand-in for unvell.ReoGrid (not served by the package registry here): the number format that
// Worksheet.SetRangeDataFormat applies when it draws numbers.
namespace unvell.ReoGrid.DataFormat
{
    public enum CellDataFormatFlag
    {
        Number
    }

    public class NumberDataFormatter
    {
        public class NumberFormatArgs
        {
            public bool UseSeparator { get; set; }
            public int DecimalPlaces { get; set; }
        }
    }
}
