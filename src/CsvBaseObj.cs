using System;

namespace DxfFileExtrator
{
    /// <summary>
    /// The source row kept for a grid row and written to the " 元データ" sheet: a copy of the
    /// parts-list row as it was registered in the master, linked to that master row by UniqueKey.
    /// </summary>
    public class CsvBaseObj : CsvEntity
    {
        public Guid UniqueKey;

        public CsvBaseObj(CsvEntity entity)
        {
            foreach (var property in typeof(CsvEntity).GetProperties())
            {
                property.SetValue(this, property.GetValue(entity));
            }
            UniqueKey = entity.guidOfMaster;
        }
    }
}
