/*
 * Maps one operation report row. It links the report to a production order, its entry, a dispatch,
 * the material, department, operation, unit, equipment and reporting employee. It stores the
 * finished, qualified and unqualified quantities, worker and machine minutes, rework, last-report
 * and equipment-release flags, and a free-text defect reason field. Each nullable key pairs with a
 * nullable navigation property. MiEntryId and DispatchId have no navigation here, so they are read
 * or joined by value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 工序报工单（汇报单）
    /// </summary>
    [SugarTable(null, "工序汇报单")]
    public class PrdOperReport : BillEntityBase
    {
        /// <summary>
        /// 制令单
        /// </summary>
        [SugarColumn(ColumnDescription = "制令单Id")]
        public long MiId { get; set; }
        /// <summary>
        /// Production order looked up from MiId; SqlSugar fills it only when a query includes it,
        /// so a plain select leaves it null.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(MiId))]
        public PrdMi? Mi { get; set; }

        /// <summary>
        /// 制令单分录Id
        /// </summary>
        [SugarColumn(ColumnDescription = "制令单分录Id")]
        public long MiEntryId { get; set; }

        /// <summary>
        /// 派工单
        /// </summary>
        [SugarColumn(ColumnDescription = "派工单Id")]
        public long DispatchId { get; set; }

        /// <summary>
        /// 加工的制令物料
        /// </summary>
        [SugarColumn(ColumnDescription = "物料Id")]
        public long MaterialId { get; set; }
        /// <summary>
        /// Material being processed, looked up from MaterialId; it is not a stored column.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(MaterialId))]
        public BdMaterial? Material { get; set; }

        /// <summary>
        /// 加工部门
        /// </summary>
        [SugarColumn(ColumnDescription = "加工部门Id")]
        public long? DepartmentId { get; set; }
        /// <summary>
        /// DepartmentId is nullable, so with no department this navigation stays null even when
        /// included.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(DepartmentId))]
        public BdDepartment? Department { get; set; }

        /// <summary>
        /// 工序号
        /// </summary>
        [SugarColumn(ColumnDescription = "工序号")]
        public int OperNo { get; set; }

        /// <summary>
        /// 工序
        /// </summary>
        [SugarColumn(ColumnDescription = "工序Id")]
        public long OperId { get; set; }
        /// <summary>
        /// Operation looked up from OperId; OperNo above is the step number, stored separately and
        /// not used for this lookup.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(OperId))]
        public EngOper? Oper { get; set; }

        /// <summary>
        /// 完工数量
        /// </summary>
        [SugarColumn(ColumnDescription = "完工数量")]
        public decimal FinishQty { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [SugarColumn(ColumnDescription = "单位Id")]
        public long UnitId { get; set; }
        /// <summary>
        /// UnitId is a non-nullable long, so every report row carries a unit key that this
        /// navigation can follow when included.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(UnitId))]
        public BdUnit Unit { get; set; }

        /// <summary>
        /// 完工时间
        /// </summary>
        [SugarColumn(ColumnDescription = "完工时间")]
        public DateTime FinishTime { get; set; }

        /// <summary>
        /// 是否返工汇报
        /// </summary>
        [SugarColumn(ColumnDescription = "是否返工汇报")]
        public bool IsRework { get; set; }

        /// <summary>
        /// 设备
        /// </summary>
        [SugarColumn(ColumnDescription = "设备Id")]
        public long? EquipmentId { get; set; }
        /// <summary>
        /// Null when EquipmentId is null; the minute columns below are decimals, so fractional
        /// minutes can be stored.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(EquipmentId))]
        public EngEquipment? Equipment { get; set; }

        /// <summary>
        /// 是否完工即合格
        /// </summary>
        [SugarColumn(ColumnDescription = "是否完工即合格")]
        public bool IsFinishEqQualified { get; set; }

        /// <summary>
        /// 合格数量
        /// </summary>
        [SugarColumn(ColumnDescription = "合格数量")]
        public decimal QualifiedQty { get; set; }

        /// <summary>
        /// 不合格数量
        /// </summary>
        [SugarColumn(ColumnDescription = "不合格数量")]
        public decimal UnQualifiedQty { get; set; }

        /// <summary>
        /// 员工实作工时(分)
        /// </summary>
        [SugarColumn(ColumnDescription = "员工实作工时（分）")]
        public decimal ActualTime { get; set; }

        /// <summary>
        /// 设备机台工时(分)
        /// </summary>
        [SugarColumn(ColumnDescription = "设备机台工时（分）")]
        public decimal EquipmentTime { get; set; }

        /// <summary>
        /// 是否末次汇报
        /// </summary>
        [SugarColumn(ColumnDescription = "是否末次汇报")]
        public bool IsLastReport { get; set; }

        /// <summary>
        /// 是否释放设备
        /// </summary>
        [SugarColumn(ColumnDescription = "是否释放设备")]
        public bool IsReleaseEquipment { get; set; }

        /// <summary>
        /// 不良原因
        /// </summary>
        [SugarColumn(ColumnDescription = "不良原因", Length = 2000)]
        public string DefectReasons { get; set; }

        /// <summary>
        /// 汇报人
        /// </summary>
        [SugarColumn(ColumnDescription = "汇报人Id")]
        public long? ReportEmpId { get; set; }
        /// <summary>
        /// Reporting employee looked up from the nullable ReportEmpId; null when no reporter is set
        /// or the navigation was not included.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(ReportEmpId))]
        public BdEmployee? ReportEmp { get; set; }
    }
}
