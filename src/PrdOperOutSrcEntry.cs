using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 工序外协单明细表
    /// </summary>
    [SugarTable(null, "工序外协单明细")]
    public class PrdOperOutSrcEntry : EntryEntityBase
    {
        /// <summary>
        /// 制令单单据编号
        /// </summary>
        [SugarColumn(ColumnDescription = "制令单单据编号", Length = 80)]
        public string MiBillNo { get; set; }

        /// <summary>
        /// 制令单主键Id
        /// </summary>
        [SugarColumn(ColumnDescription = "制令单主键Id")]
        public long MiId { get; set; }

        /// <summary>
        /// 制令单分录主键Id
        /// </summary>
        [SugarColumn(ColumnDescription = "制令单分录主键Id")]
        public long MiEntryId { get; set; }

        /// <summary>
        /// 派工单号
        /// </summary>
        [SugarColumn(ColumnDescription = "派工单号", Length = 80)]
        public string DispatchBillNo { get; set; }

        /// <summary>
        /// 派工单Id
        /// </summary>
        [SugarColumn(ColumnDescription = "派工单Id")]
        public long DispatchId { get; set; }

        /// <summary>
        /// 物料Id
        /// </summary>
        [SugarColumn(ColumnDescription = "物料Id")]
        public long MaterialId { get; set; }

        /// <summary>
        /// 物料
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(MaterialId))]
        public BdMaterial Material { get; set; }

        /// <summary>
        /// 工序号
        /// </summary>
        [SugarColumn(ColumnDescription = "工序号")]
        public int OperNo { get; set; }

        /// <summary>
        /// 外发数量
        /// </summary>
        [SugarColumn(ColumnDescription = "外发数量")]
        public decimal Qty { get; set; }

        /// <summary>
        /// 单位Id
        /// </summary>
        [SugarColumn(ColumnDescription = "单位Id")]
        public long UnitId { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(UnitId))]
        public BdUnit Unit { get; set; }

        /// <summary>
        /// 外发单价
        /// </summary>
        [SugarColumn(ColumnDescription = "外发单价")]
        public decimal Price { get; set; }

        /// <summary>
        /// 单件标准重量
        /// </summary>
        [SugarColumn(ColumnDescription = "单件标准重量")]
        public decimal Weight { get; set; }

        /// <summary>
        /// 标准总重量
        /// </summary>
        [SugarColumn(ColumnDescription = "标准总重量")]
        public decimal TotalWeight { get; set; }

        /// <summary>
        /// 实际总重量
        /// </summary>
        [SugarColumn(ColumnDescription = "实际总重量")]
        public decimal TotalRealWeight { get; set; }

        /// <summary>
        /// 已回收数量
        /// </summary>
        [SugarColumn(ColumnDescription = "已回收数量")]
        public decimal RecQty { get; set; }

        /// <summary>
        /// 已回收合格数量
        /// </summary>
        [SugarColumn(ColumnDescription = "已回收合格数量", DefaultValue = "0")]
        public decimal RecQualifiedQty { get; set; }

        /// <summary>
        /// 规格型号
        /// </summary>
        [SugarColumn(ColumnDescription = "规格型号", Length = 200)]
        public string Specification { get; set; }

        /// <summary>
        /// 派工数量
        /// </summary>
        [SugarColumn(ColumnDescription = "派工数量")]
        public decimal? DispatchQty { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(ColumnDescription = "备注", Length = 500)]
        public string Memo { get; set; }
    }
}
