/*
 * Plain data holders for a tool report. JobInfo carries the job, part, machine and stock details
 * for one report together with its tool list. The other classes hold per-class tool attributes and
 * have no behavior. ReportDocumentDataSource.GetJobInfo copies each string field verbatim from a
 * form dictionary, so stock sizes stay as text here rather than numbers.
 */
using System;
using System.Collections.Generic;

namespace TMiQToolReport
{
    /// <summary>
    /// A summary of the job containing the dates it was created, the job number and tools.
    /// </summary>
    public class JobInfo
    {
        /// <summary>
        /// Copied from the form's "Programmer" entry by GetJobInfo.
        /// </summary>
        public string Programmer { get; set; }

        /// <summary>
        /// Date the job was created.
        /// </summary>
        /// 
        public DateTime TodayDate { get; set; }

        /// <summary>
        /// Job number.
        /// </summary>
        /// 
        public string JobNumber { get; set; }

        /// <summary>
        /// PartNumber number.
        /// </summary>
        /// 
        public string PartNumber { get; set; }

        /// <summary>
        /// Part title.
        /// </summary>
        /// 
        public string PartTitle { get; set; }

        /// <summary>
        /// Machine name.
        /// </summary>
        /// 
        public string MachineName { get; set; }


        /// <summary>
        /// GetJobInfo fills this from ToolList.DataListByToolType, in the order that call returns.
        /// </summary>
        public List<Tool> Tools { get; set; }
        public string PartUnits { get; set; }
        public string StockType { get; set; }
        public string StockMaterial { get; set; }
        /// <summary>
        /// Stock dimensions keep the form's text, with no parsing or unit conversion. GetJobInfo
        /// fills StockDiameter from the form key "StockDia".
        /// </summary>
        public string StockDiameter { get; set; }
        public string StockStickOut { get; set; }
        public string StockLength { get; set; }
        public string StockWidth { get; set; }
        public string StockHeight { get; set; }
    }
    // Classes for specific tool items
    public class AllToolItems
    {
        public string Comment { get; set; }
    }

    public class MillToolItem
    {
        public string ToolType { get; set; }
        public string ToolUnits { get; set; }
        public string Material { get; set; }
        public double StickOutLength { get; set; }
        public int ToolLengthOffset { get; set; }
        public int ToolCRCOffset { get; set; }
    }
    public class LatheToolItem
    {
        public string ToolType { get; set; }
        public string ToolUnits { get; set; }
        public string Material { get; set; }
        public double TipRadius { get; set; }
        public double DiameterRelief { get; set; }
        public double FaceRelief { get; set; }
    }
    public class BroachToolItem
    {
        public string ToolType { get; set; }
        public string ToolUnits { get; set; }
        public string Material { get; set; }
        public double TipRadius { get; set; }
        public double DiameterRelief { get; set; }
        public double FaceRelief { get; set; }
    }
    public class ProbeToolItem
    {
        public string ToolType { get; set; }
        public string ToolUnits { get; set; }
        public double StickOutLength { get; set; }
    }
}
