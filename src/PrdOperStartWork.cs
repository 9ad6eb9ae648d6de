/*
 * Maps one start-work record: the dispatch being started, its production order, entry, material,
 * department, operation, start time, equipment, processing employee and, when linked, the
 * operation report row. Rows are indexed on DispatchId ascending, so lookups of all starts for one
 * dispatch can use that index.
 */
using Admin.NET.Core;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 工序开工单
    /// </summary>
    [SugarIndex("i_{table}_D", nameof(DispatchId), OrderByType.Asc)]
    [SugarTable(null, "工序开工单")]
    public class PrdOperStartWork : EntityBase
    {
        /// <summary>
        /// 工序派工单
        /// </summary>
        [SugarColumn(ColumnDescription = "派工单Id")]
        public long DispatchId { get; set; }
        /// <summary>
        /// Dispatch looked up from DispatchId, the indexed column.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(DispatchId))]
        public PrdDispatch? Dispatch { get; set; }

        /// <summary>
        /// 制令单
        /// </summary>
        [SugarColumn(ColumnDescription = "制令单Id", DefaultValue = "0")]
        public long MiId { get; set; }
        /// <summary>
        /// MiId, MiEntryId, MaterialId, OperNo and OperId carry a column default of 0 in the table
        /// definition; this navigation follows MiId.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(MiId))]
        public PrdMi? Mi { get; set; }

        /// <summary>
        /// 制令单分录
        /// </summary>
        [SugarColumn(ColumnDescription = "制令单分录主键Id", DefaultValue = "0")]
        public long MiEntryId { get; set; }

        /// <summary>
        /// 制令物料
        /// </summary>
        [SugarColumn(ColumnDescription = "物料Id", DefaultValue = "0")]
        public long MaterialId { get; set; }
        /// <summary>
        /// Material looked up from MaterialId, loaded only when a query includes it.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(MaterialId))]
        public BdMaterial? Material { get; set; }

        /// <summary>
        /// 加工部门
        /// </summary>
        [SugarColumn(ColumnDescription = "加工部门Id")]
        public long? DepartmentId { get; set; }
        /// <summary>
        /// DepartmentId is nullable and has no default, so the department can be absent.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(DepartmentId))]
        public BdDepartment? Department { get; set; }

        /// <summary>
        /// 工序号
        /// </summary>
        [SugarColumn(ColumnDescription = "工序号", DefaultValue = "0")]
        public int OperNo { get; set; }

        /// <summary>
        /// 工序
        /// </summary>
        [SugarColumn(ColumnDescription = "工序Id", DefaultValue = "0")]
        public long OperId { get; set; }
        /// <summary>
        /// Operation looked up from OperId; OperNo is the step number kept beside it.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(OperId))]
        public EngOper? Oper { get; set; }

        /// <summary>
        /// 开工时间
        /// </summary>
        [SugarColumn(ColumnDescription = "开工时间")]
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 设备
        /// </summary>
        [SugarColumn(ColumnDescription = "设备Id")]
        public long? EquipmentId { get; set; }
        /// <summary>
        /// Equipment used for the start, null when EquipmentId is null.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(EquipmentId))]
        public EngEquipment? Equipment { get; set; }

        /// <summary>
        /// 加工人
        /// </summary>
        [SugarColumn(ColumnDescription = "加工人Id")]
        public long? OperEmpId { get; set; }
        /// <summary>
        /// Processing employee looked up from the nullable OperEmpId.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(OperEmpId))]
        public BdEmployee? OperEmp { get; set; }

        /// <summary>
        /// 工序汇报单
        /// </summary>
        [SugarColumn(ColumnDescription = "工序汇报单Id")]
        public long? OperReportId { get; set; }
        /// <summary>
        /// Link to the operation report row through OperReportId; a null key means no report is
        /// linked to this start.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(OperReportId))]
        public PrdOperReport? OperReport { get; set; }
    }
}
