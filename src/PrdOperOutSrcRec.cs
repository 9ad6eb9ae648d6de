/*
 * Maps the header row of a recovery bill for outsourced operations. It holds one operation, an
 * optional supplier, the total recovered quantity, the total actual weight and a list of
 * PrdOperOutSrcRecEntry lines. Only the table description is set, so the table name comes from
 * SqlSugar's default. The related objects are navigation properties, not stored columns.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 工序外协回收单
    /// </summary>
    [SugarTable(null, "工序外协回收单")]
    public class PrdOperOutSrcRec : EsBillEntityBase
    {
        /// <summary>
        /// 工序
        /// </summary>
        [SugarColumn(ColumnDescription = "工序Id")]
        public long OperId { get; set; }
        /// <summary>
        /// Operation looked up from OperId; stays empty until a query includes it.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(OperId))]
        public EngOper? Oper { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        [SugarColumn(ColumnDescription = "供应商Id")]
        public long? SupplierId { get; set; }
        /// <summary>
        /// Stays null when SupplierId is null or the navigation is not included.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(SupplierId))]
        public BdSupplier? Supplier { get; set; }

        /// <summary>
        /// 总回收数量
        /// </summary>
        [SugarColumn(ColumnDescription = "总回收数量")]
        public decimal TotalQty { get; set; }

        /// <summary>
        /// 实际汇总重量
        /// </summary>
        [SugarColumn(ColumnDescription = "实际汇总重量")]
        public decimal TotalRealWeightHead { get; set; }

        /// <summary>
        /// 工序外协回收单行表
        /// </summary>
        [Navigate(NavigateType.OneToMany, nameof(PrdOperOutSrcRecEntry.Id))]
        public List<PrdOperOutSrcRecEntry>? Entries { get; set; }
    }
}
