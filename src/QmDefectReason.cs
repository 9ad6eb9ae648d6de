/*
 * Maps a defect reason as base data with an optional defect type, giving the chain type, reason,
 * handling method.
 */
using SqlSugar;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 不良原因(QmDefectReason)
    /// </summary>
    [SugarTable(null, "不良原因")]
    public class QmDefectReason : BdEntityBase
    {
        /// <summary>
        /// 不良类型ID
        /// </summary>
        [SugarColumn(ColumnDescription = "不良类型Id")]
        public long? DefectTypeId { get; set; }
        /// <summary>
        /// Null when DefectTypeId is null.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(DefectTypeId))]
        public  QmDefectReasonType DefectType { get; set; }
    }
}
