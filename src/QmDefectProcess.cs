/*
 * Maps a defect handling method as base data, tied to one defect reason through a required key.
 */
using SqlSugar;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 不良处理方法(QmDefectProcess)
    /// </summary>
    [SugarTable(null, "不良处理方法")]
    public class QmDefectProcess : BdEntityBase
    {
        /// <summary>
        /// 不良原因ID
        /// </summary>
        [SugarColumn(ColumnDescription = "不良原因Id")]
        public long DefectReasonId { get; set; }
        /// <summary>
        /// Reason looked up from DefectReasonId when included.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(DefectReasonId))]
        public QmDefectReason DefectReason { get; set; }
    }
}
