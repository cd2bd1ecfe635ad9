/*
 * Defines MasterObj, a CSV row model whose Name attributes map each property to a column header
 * for CsvHelper. Also defines OutputObj, an in-memory record of one output item holding
 * quantities, flags, job and shipping fields, and linked CsvBaseObj entries. OutputObj's copy
 * constructor duplicates most scalar fields but not the linked list.
 */
using CsvHelper.Configuration.Attributes;
using System;
using System.Collections.Generic;

namespace DxfFileExtrator
{
    class MasterObj
    {
        /// <summary>
        /// CsvHelper matches columns by these header texts, so they must equal the file's header
        /// row exactly. The property names themselves don't matter for reading.
        /// </summary>
        [Name("ページNo")]
        public string PageNo { get; set; }

        [Name("Flag")]
        public string MasterFlag { get; set; }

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

        /// <summary>
        /// Length is the only numeric column, so a cell that doesn't parse as double makes that row
        /// fail to read.
        /// </summary>
        [Name("長さ(㎜)")]
        public double Length { get; set; }

        [Name("台数")]
        public string count { get; set; }

        [Name("単位面積")]
        public string Tanyimesetsu { get; set; }

        [Name("単位重量")]
        public string WeightUnit { get; set; }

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

        [Name("部材名称")]
        public string BuzaiName { get; set; }

        [Name("建方")]
        public string Tataketa { get; set; }

        [Name("出荷")]
        public string shipTo { get; set; }

        [Name("分類")]
        public string Category { get; set; }

        [Name("グループ")]
        public string Group { get; set; }

        [Name("塗装名")]
        public string PaintName { get; set; }

        [Name("キープラン")]
        public string KeyPlan { get; set; }

        [Name("OP")]
        public string Op { get; set; }

        [Name("備考")]
        public string Remarks { get; set; }

        [Name("サイズ")]
        public string sizeRef { get; set; }

        /// <summary>
        /// NewFlag and guid are public fields without Name attributes. CsvHelper maps properties by
        /// default, so these are not filled from the CSV.
        /// </summary>
        public bool NewFlag;
        public Guid guid = new Guid();
        /// <summary>
        /// MasterFlag and Op start as empty strings rather than null, so they are usable before any
        /// CSV value is assigned.
        /// </summary>
        public MasterObj()
        {
            MasterFlag = "";
            NewFlag = false;
            Op = "";
        }
        /// <summary>
        /// Removes every '.' from materal, so "A.B" becomes "AB". Throws if materal is null, since
        /// it has no default.
        /// </summary>
        public string GetMateralWithoutDot()
        {
            return materal.Replace(".", "");
        }

    }
    public class OutputObj
    {
        public int count;
        public string materal;
        public double ItaHeight;
        public bool hasHole;
        public double sizeHight;
        public double sizeWidth;
        public bool Kkaisaki;
        public bool Nuke ;
        public bool boltshort;
        public bool mage;
        public string Meki;
        public string PartName;
        public string sizeRefence;
        public string PageNoPrefix = "";
        public string shortName = "";
        public string sMgrNo = "";
        public string JobNo = "";
        public string JobSymble = "";
        public string JobName = "";
        public string JobDetail="";
        public string Group = "";
        public string Tantao = "";
        public string Category = "";
        public string takekata = "";
        public string shipto = "";
        public string paintName = "";
        public string Koku = "";
        public string LimitDate = "";
        public string releaseDate = "";
        public string dataName = "";
        public string remark = "";
        public string innerDataName1 = "";
        public string innerDataName2 = "";
        public int source;
        public bool isSummary;
        public bool HasSummary=false;
        public int innerDataNameFlag;
        public Guid guidOfMaster = new Guid();
        public List<CsvBaseObj> baseObj = new List<CsvBaseObj>();

        /// <summary>
        /// Resets dataName, PartName, materal, Meki, Koku and sizeRefence to empty, and count,
        /// sizes, flags and source to zero or false. ItaHeight keeps its field default of 0.
        /// </summary>
        public OutputObj()
        {
            dataName="";
            PartName="";
            count=0;
            materal="";
            Meki="";
            hasHole=false;
            sizeHight=0.0;
            sizeWidth=0.0;
            Kkaisaki=false;
            boltshort=false;
            mage=false;
            Nuke=false;
            Koku="";
            sizeRefence="";
            source=0;
            isSummary=false;
        }
        /// <summary>
        /// Copies the job, shipping, size, flag and naming fields, but not source, innerDataName1,
        /// innerDataName2, innerDataNameFlag or guidOfMaster, which keep their defaults. isSummary
        /// is forced to false, and baseObj is set to null rather than shared, so adding to baseObj
        /// on a copy needs a new list first.
        /// </summary>
        public OutputObj(OutputObj obj)
        {
            PageNoPrefix = obj.PageNoPrefix;
            shortName = obj.shortName;
            sMgrNo = obj.sMgrNo;
            JobNo = obj.JobNo;
            JobSymble = obj.JobSymble;
            JobName = obj.JobName;
            JobDetail = obj.JobDetail;
            HasSummary = obj.HasSummary;

            Group = obj.Group;
            Tantao = obj.Tantao;
            Category = obj.Category;
            takekata = obj.takekata;
            shipto = obj.shipto;
            paintName = obj.paintName;
            LimitDate = obj.LimitDate;
            releaseDate = obj.releaseDate;
            Koku = obj.Koku;
            sizeRefence = obj.sizeRefence;
            dataName = obj.dataName;
            remark = obj.remark;
            count = obj.count;
            materal = obj.materal;
            ItaHeight = obj.ItaHeight;
            hasHole = obj.hasHole;
            Nuke = obj.Nuke;
            sizeHight = obj.sizeHight;
            sizeWidth = obj.sizeWidth;
            Kkaisaki = obj.Kkaisaki;
            boltshort = obj.boltshort;
            mage = obj.mage;
            Meki = obj.Meki;
            PartName = obj.PartName;
            isSummary = false;
            baseObj = null;
        }
    }
}
