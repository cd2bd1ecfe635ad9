using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DxfFileExtrator
{
    /// <summary>
    /// Orders marks so that the numbers inside them compare by value: PL-2 comes before PL-10.
    /// The parts between the numbers compare as text.
    /// </summary>
    public class CustomComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            string[] partsX = Regex.Split(x, "([0-9]+)");
            string[] partsY = Regex.Split(y, "([0-9]+)");
            for (int i = 0; i < partsX.Length && i < partsY.Length; i++)
            {
                int result;
                // Regex.Split puts the captured numbers at the odd places.
                if (i % 2 == 1)
                {
                    string numberX = partsX[i].TrimStart('0');
                    string numberY = partsY[i].TrimStart('0');
                    result = numberX.Length != numberY.Length ? numberX.Length.CompareTo(numberY.Length) : string.CompareOrdinal(numberX, numberY);
                }
                else
                {
                    result = string.CompareOrdinal(partsX[i], partsY[i]);
                }
                if (result != 0)
                {
                    return result;
                }
            }
            return string.CompareOrdinal(x, y);
        }
    }
}
