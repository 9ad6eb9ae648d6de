/*
 * Maps three levels of inspection detail. Each QmInspectEntry row is one check item with its
 * method, standard value, float value, measured value, up to five extra readings, a
 * special-characteristic flag and a result text. Each of its QmInspectEntryItem rows records a
 * defect reason, the chosen handling method, an unqualified count and a memo. Each defect row can
 * list QmInspectEntryItemDefectProcess rows naming the handling methods offered for it. Values at
 * the check-item level are strings, so any numeric comparison of readings against limits must
 * parse them first.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 检验单明细表
    /// </summary>
    [SugarTable(null, "检验单明细")]
    public class QmInspectEntry : EntryEntityBase
    {
        /// <summary>
        /// 检验子项
        /// </summary>
        [SugarColumn(ColumnDescription = "检验项目", Length = 100)]
        public string InspectChildItem { get; set; }

        /// <summary>
        /// 检验方法
        /// </summary>
        [SugarColumn(ColumnDescription = "检验方法", Length = 100)]
        public string InspectMethod { get; set; }

        /// <summary>
        /// 检验标准值
        /// </summary>
        [SugarColumn(ColumnDescription = "检验标准值", Length = 200)]
        public string InspectStdValue { get; set; }

        /// <summary>
        /// 检验实测值
        /// </summary>
        [SugarColumn(ColumnDescription = "检验实测值", Length = 200)]
        public string InspectReadValue { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(ColumnDescription = "备注", Length = 256)]
        public string Memo { get; set; }
        #region 扩展
        /// <summary>
        /// 检验数据1(从左到右)
        /// </summary>
        [SugarColumn(ColumnDescription = "检验数据1", Length = 200)]
        public string InspectItemData1 { get; set; }

        /// <summary>
        /// 检验数据2(从左到右)
        /// </summary>
        [SugarColumn(ColumnDescription = "检验数据2", Length = 200)]
        public string InspectItemData2 { get; set; }

        /// <summary>
        /// 检验数据3(从左到右)
        /// </summary>
        [SugarColumn(ColumnDescription = "检验数据3", Length = 200)]
        public string InspectItemData3 { get; set; }

        /// <summary>
        /// 检验数据4(从左到右)
        /// </summary>
        [SugarColumn(ColumnDescription = "检验数据4", Length = 200)]
        public string InspectItemData4 { get; set; }

        /// <summary>
        /// 检验数据5(从左到右)
        /// </summary>
        [SugarColumn(ColumnDescription = "检验数据5", Length = 200)]
        public string InspectItemData5 { get; set; }

        /// <summary>
        /// 特殊特性(是否特殊特性，例如：特别关注尺寸、重要尺寸、关键尺寸)
        /// </summary>
        [SugarColumn(ColumnDescription = "是否特殊特性")]
        public bool? IsSpecial { get; set; } = false;

        /// <summary>
        /// Defect rows for this check item. The list has no initialiser, so it is null until loaded
        /// through a query that includes it or assigned. IsSpecial above, by contrast, starts as
        /// false on a new object rather than null.
        /// </summary>
        [Navigate(NavigateType.OneToMany, nameof(QmInspectEntryItem.Id))]
        public List<QmInspectEntryItem> ItemEntries { get; set; }
        #endregion

        /// <summary>
        /// 检验浮动值
        /// </summary>
        [SugarColumn(ColumnDescription = "检验浮动值", Length = 200)]
        public string InspectFloatValue { get; set; }

        /// <summary>
        /// 检验项目检验结果
        /// </summary>
        [SugarColumn(ColumnDescription = "检验项目检验结果", Length = 200)]
        public string InspectionDetailResults { get; set; }
    }

    /// <summary>
    /// 检验单缺陷项表
    /// </summary>
    [SugarTable(null, "检验单明细缺陷")]
    public class QmInspectEntryItem : EntryEntityBase
    {
        /// <summary>
        /// 不良原因
        /// </summary>
        [SugarColumn(ColumnDescription = "不良原因Id")]
        public long DefectReasonId { get; set; }
        /// <summary>
        /// Defect reason looked up from the required DefectReasonId when the query includes it.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(DefectReasonId))]
        public QmDefectReason DefectReason { get; set; }

        /// <summary>
        /// 不良处理方法
        /// </summary>
        [SugarColumn(ColumnDescription = "不良处理方法Id")]
        public long DefectProcessId { get; set; }
        /// <summary>
        /// Handling method chosen for this defect, looked up from DefectProcessId. The
        /// DefectProcessEntries list below holds the candidate methods. Each candidate stores its
        /// own name, number and optional DefectProcessId as plain columns with no navigation, so it
        /// can be read without a join to QmDefectProcess.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(DefectProcessId))]
        public QmDefectProcess DefectProcess { get; set; }

        /// <summary>
        /// 不合格数
        /// </summary>
        [SugarColumn(ColumnDescription = "不合格数")]
        public decimal UnqualifiedQty { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(ColumnDescription = "备注", Length = 256)]
        public string Memo { get; set; }

        /// <summary>
        /// Candidate handling methods for this defect row; like ItemEntries it has no initialiser
        /// and stays null until loaded or assigned.
        /// </summary>
        [Navigate(NavigateType.OneToMany, nameof(QmInspectEntryItemDefectProcess.Id))]
        public List<QmInspectEntryItemDefectProcess> DefectProcessEntries { get; set; }
    }
    /// <summary>
    /// 检验单可选的不良处理方法
    /// </summary>
    [SugarTable(null, "检验单明细缺陷处理方法")]
    public class QmInspectEntryItemDefectProcess : EntryEntityBase
    {
        /// <summary>
        /// 处理方法名称
        /// </summary>
        [SugarColumn(ColumnDescription = "处理方法名称")]
        public string Name { get; set; }

        /// <summary>
        /// 处理方法编码
        /// </summary>
        [SugarColumn(ColumnDescription = "处理方法编码")]
        public string Number { get; set; }

        /// <summary>
        /// 处理方法Id
        /// </summary>
        [SugarColumn(ColumnDescription = "处理方法Id")]
        public long? DefectProcessId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(ColumnDescription = "备注", Length = 256)]
        public string Memo { get; set; }
    }
}
