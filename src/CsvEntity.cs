/*
 * Maps the parts-list CSV onto string properties through CsvHelper's Name attributes, so each
 * column is found by its Japanese header text rather than by its place in the file. The public
 * fields below hold per-row import state. CsvBaseObj copies only the properties, by reflection
 * over CsvEntity, and takes guidOfMaster as its UniqueKey, so the other fields stay with the
 * entity.
 */
using CsvHelper.Configuration.Attributes;
using System;

namespace DxfFileExtrator
{
    /// <summary>
    /// One row of the parts-list CSV. The columns carry the same headers as the master file
    /// (MasterObj). All values are read as text; the callers convert count and length.
    /// </summary>
    public class CsvEntity
    {
        [Name("節")]
        public string JIe { get; set; }

        [Name("階")]
        public string Kai { get; set; }

        [Name("工区")]
        public string Koku { get; set; }

        [Name("製品符号")]
        public string PSymble { get; set; }

        [Name("No")]
        public string No { get; set; }

        [Name("符号名")]
        public string dataName { get; set; }

        [Name("材質")]
        public string materal { get; set; }

        [Name("材種")]
        public string materalType { get; set; }

        [Name("寸法")]
        public string sizeInfo { get; set; }

        [Name("継手名")]
        public string Joint { get; set; }

        [Name("長さ(㎜)")]
        public string Length { get; set; }

        [Name("台数")]
        public string count { get; set; }

        [Name("単位面積")]
        public string Tanyimesetsu { get; set; }

        [Name("単位重量")]
        public string UnitWeight { get; set; }

        [Name("重量(㎏)")]
        public string Weight { get; set; }

        [Name("部位名")]
        public string PartName { get; set; }

        [Name("分")]
        public string Bun { get; set; }

        [Name("加")]
        public string JIa { get; set; }

        [Name("切")]
        public string Qie { get; set; }

        [Name("OP")]
        public string Op { get; set; }

        [Name("部材名称")]
        public string BuzaiName { get; set; }

        [Name("分類")]
        public string Category { get; set; }

        [Name("グループ")]
        public string Group { get; set; }

        [Name("塗装名")]
        public string PaintName { get; set; }

        [Name("出荷")]
        public string shipTo { get; set; }

        [Name("建方")]
        public string Tataketa { get; set; }

        [Name("備考")]
        public string Remarks { get; set; }

        [Name("キープラン")]
        public string KeyPlan { get; set; }

        [Name("サイズ")]
        public string sizeRef { get; set; }

        // Working state of the import, kept in fields so that CsvHelper does not map them.
        public bool flag;
        public bool flag2;
        /// <summary>
        /// Becomes CsvBaseObj.UniqueKey when a base copy is built, so it must be set before that
        /// copy is constructed.
        /// </summary>
        public Guid guidOfMaster;
        /// <summary>
        /// The copy made by CsvBaseObj holds its own property values, so later edits to this row's
        /// columns do not change it.
        /// </summary>
        public CsvBaseObj baseObj;

        public string GetMateralWithoutDot()
        {
            // Drops every dot, so "SS.400" gives "SS400"; materal must not be null here.
            return materal.Replace(".", "");
        }
    }
}
