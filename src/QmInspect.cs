/*
 * Maps the header of an inspection bill. It records a business type, an optional customer and
 * supplier, the operation and dispatch, the material and unit, and the finished, inspected,
 * sampled, qualified, unqualified, rework and scrap quantities. It also holds a source bill
 * reference, the result and handling choice, the inspector, and the processing employee and
 * equipment. QmInspectEntry rows hold the individual check items and QmInspectRepair rows the
 * defect repairs. BusinessType is required, while InspectType, InspectResult and InspectHandle are
 * nullable, so a bill can exist before any result is recorded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Admin.NET.Core;
using SqlSugar;
using Lanvirex.Core.Enum;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 检验单
    /// </summary>
    [SugarTable(null, "检验单")]
    public class QmInspect : BillEntityBase
    {
        #region 头信息
        /// <summary>
        /// 业务类型
        /// </summary>
        [SugarColumn(ColumnDescription = "业务类型")]
        public QmInspectBusinessType BusinessType { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        [SugarColumn(ColumnDescription = "客户Id")]
        public long? CustomerId { get; set; }
        /// <summary>
        /// Customer looked up from the nullable CustomerId. Neither CustomerId nor SupplierId is
        /// required, so a bill may carry a customer, a supplier, both or neither.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(CustomerId))]
        public BdCustomer? Customer { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        [SugarColumn(ColumnDescription = "供应商Id")]
        public long? SupplierId { get; set; }
        /// <summary>
        /// Supplier looked up from SupplierId; null when no supplier is set or the navigation was
        /// not included in the query.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(SupplierId))]
        public BdSupplier? Supplier { get; set; }
        #endregion

        #region 派工信息
        /// <summary>
        /// 工序号
        /// </summary>
        [SugarColumn(ColumnDescription = "工序号")]
        public int? OperNo { get; set; }

        /// <summary>
        /// 工序Id
        /// </summary>
        [SugarColumn(ColumnDescription = "工序Id")]
        public long? OperId { get; set; }
        /// <summary>
        /// Operation looked up from OperId. OperDescription below is its own column, so the
        /// operation name can be read without including this navigation. OperNo is stored
        /// separately from both, and DispatchId with its Dispatch navigation follows the same
        /// key-plus-navigation pattern.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(OperId))]
        public EngOper? Oper { get; set; }

        /// <summary>
        /// 工序名称
        /// </summary>
        [SugarColumn(ColumnDescription = "工序名称")]
        public string? OperDescription { get; set; }

        /// <summary>
        /// 派工单Id
        /// </summary>
        [SugarColumn(ColumnDescription = "派工单Id")]
        public long? DispatchId { get; set; }

        /// <summary>
        /// 派工单
        /// </summary>
        [SugarColumn(ColumnDescription = "派工单")]
        [Navigate(NavigateType.OneToOne, nameof(DispatchId))]
        public PrdDispatch? Dispatch { get; set; }
        #endregion

        #region 物料信息
        /// <summary>
        /// 物料
        /// </summary>
        [SugarColumn(ColumnDescription = "物料Id")]
        public long? MaterialId { get; set; }
        /// <summary>
        /// MaterialId is nullable here, unlike UnitId, so a bill can be saved without a material
        /// but still needs a unit key. InspectItemId further down is a plain nullable column with
        /// no navigation, so the matching QmInspectItem must be looked up by value.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(MaterialId))]
        public BdMaterial? Material { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [SugarColumn(ColumnDescription = "单位Id")]
        public long UnitId { get; set; }
        /// <summary>
        /// Unit looked up from the required UnitId when the query includes it. In the source bill
        /// fields after it, SourceBillId is required but the entry Id and entry sequence are
        /// nullable, so a source can be recorded at header level without a line.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(UnitId))]
        public BdUnit Unit { get; set; }
        #endregion

        #region 数量相关
        /// <summary>
        /// 工序完工数量
        /// </summary>
        [SugarColumn(ColumnDescription = "工序完工数量")]
        public decimal OperFinishQty { get; set; }

        /// <summary>
        /// 检验数量
        /// </summary>
        [SugarColumn(ColumnDescription = "检验数量")]
        public decimal InspectQty { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        [SugarColumn(ColumnDescription = "批号", Length = 100)]
        public string? BatchNo { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        [SugarColumn(ColumnDescription = "订单编号", Length = 80)]
        public string? OrderBillNo { get; set; }

        /// <summary>
        /// 源单单号
        /// </summary>
        [SugarColumn(ColumnDescription = "源单单号", Length = 80)]
        public string? SourceBillNo { get; set; }

        /// <summary>
        /// 源单Id
        /// </summary>
        [SugarColumn(ColumnDescription = "源单Id")]
        public long SourceBillId { get; set; }

        /// <summary>
        /// 源单分录Id
        /// </summary>
        [SugarColumn(ColumnDescription = "源单分录Id")]
        public long? SourceBillEntryId { get; set; }

        /// <summary>
        /// 源单分录行号
        /// </summary>
        [SugarColumn(ColumnDescription = "源单分录行号")]
        public long? SourceBillEntrySeq { get; set; }
        #endregion

        #region 检验信息
        /// <summary>
        /// 检验类型
        /// </summary>
        [SugarColumn(ColumnDescription = "检验类型")]
        public QmInspectType? InspectType { get; set; }

        /// <summary>
        /// 检验结果
        /// </summary>
        [SugarColumn(ColumnDescription = "检验结果")]
        public QmInspectResult? InspectResult { get; set; }

        /// <summary>
        /// 检验处理方法
        /// </summary>
        [SugarColumn(ColumnDescription = "检验处理方法")]
        public QmInspectHandle? InspectHandle { get; set; }

        /// <summary>
        /// 检验时间
        /// </summary>
        [SugarColumn(ColumnDescription = "检验时间")]
        public DateTime? InspectTime { get; set; }

        /// <summary>
        /// 合格数
        /// </summary>
        [SugarColumn(ColumnDescription = "合格数")]
        public decimal QualifiedQty { get; set; }

        /// <summary>
        /// 不合格数
        /// </summary>
        [SugarColumn(ColumnDescription = "不合格数")]
        public decimal UnqualifiedQty { get; set; }

        /// <summary>
        /// 返工数量
        /// </summary>
        [SugarColumn(ColumnDescription = "返工数量")]
        public decimal ReworkQty { get; set; }

        /// <summary>
        /// 报废数量
        /// </summary>
        [SugarColumn(ColumnDescription = "报废数量")]
        public decimal ScrapQty { get; set; }

        /// <summary>
        /// 检验人ID
        /// </summary>
        [SugarColumn(ColumnDescription = "检验人ID")]
        public long? InspectorId { get; set; }

        /// <summary>
        /// 检验人姓名
        /// </summary>
        [SugarColumn(ColumnDescription = "检验人姓名")]
        public string? InspectorName { get; set; }
        #endregion

        #region 派工对象
        /// <summary>
        /// 加工人
        /// </summary>
        [SugarColumn(ColumnDescription = "加工人Id")]
        public long? OperEmpId { get; set; }
        /// <summary>
        /// Processing employee looked up from OperEmpId. The inspector, by contrast, is held only
        /// as the InspectorId and InspectorName columns, with no navigation.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(OperEmpId))]
        public BdEmployee? OperEmp { get; set; }

        /// <summary>
        /// 加工设备
        /// </summary>
        [SugarColumn(ColumnDescription = "加工设备Id")]
        public long? EquipmentId { get; set; }
        /// <summary>
        /// Equipment looked up from EquipmentId; like OperEmp it stays null when its key is null or
        /// the navigation is not included.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(EquipmentId))]
        public EngEquipment? Equipment { get; set; }
        #endregion

        /// <summary>
        /// 外协单据编号
        /// </summary>
        [SugarColumn(ColumnDescription = "外协单据编号")]
        public string? OutSrcBillNo { get; set; }

        /// <summary>
        /// 检验项目Id
        /// </summary>
        [SugarColumn(ColumnDescription = "检验项目Id")]
        public long? InspectItemId { get; set; }

        /// <summary>
        /// 是否存在首件
        /// </summary>
        [SugarColumn(ColumnDescription = "是否存在首件")]
        public bool? FirstPiece { get; set; }

        /// <summary>
        /// 员工是否自检
        /// </summary>
        [SugarColumn(ColumnDescription = "员工是否自检")]
        public bool IsSelfInspection { get; set; }

        #region 扩展
        /// <summary>
        /// 图片1
        /// </summary>
        [SugarColumn(ColumnDescription = "图片1")]
        public string? Picture1 { get; set; }

        /// <summary>
        /// 图片2
        /// </summary>
        [SugarColumn(ColumnDescription = "图片2")]
        public string? Picture2 { get; set; }

        /// <summary>
        /// 图片3
        /// </summary>
        [SugarColumn(ColumnDescription = "图片3")]
        public string? Picture3 { get; set; }
        #endregion

        #region 抽样
        /// <summary>
        /// 抽样数量
        /// </summary>
        [SugarColumn(ColumnDescription = "抽样数量")]
        public decimal SamplingQty { get; set; }
        #endregion

        /// <summary>
        /// 检验单行表
        /// </summary>
        [Navigate(NavigateType.OneToMany, nameof(QmInspectEntry.Id))]
        public List<QmInspectEntry>? Entries { get; set; }
        /// <summary>
        /// 不良维修行表
        /// </summary>
        [Navigate(NavigateType.OneToMany, nameof(QmInspectRepair.Id))]
        public List<QmInspectRepair>? RepairEntries { get; set; }
    }
}
