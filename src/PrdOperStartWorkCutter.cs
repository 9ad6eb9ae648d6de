/*
 * Maps one cutter row for a start-work record; unlike the report cutter row, its cutter key is
 * required.
 */
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 工序开工单刀具明细
    /// </summary>
    [SugarTable(null, "工序开工单刀具明细")]
    public class PrdOperStartWorkCutter : EntryEntityBase
    {
        /// <summary>
        /// 刀具
        /// </summary>
        [SugarColumn(ColumnDescription = "刀具Id")]
        public long CutterId { get; set; }
        /// <summary>
        /// Cutter looked up from CutterId when included.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(CutterId))]
        public EngCutter? Cutter { get; set; }
    }
}
