/*
 * Maps inspection item base data that binds a check plan to a material group, a single material or
 * an operation. It also records a binding type, an inspection type and a business type, plus its
 * QmInspectItemEntry lines. All three binding keys are nullable, so a row may set any of them.
 */
using Admin.NET.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;
using Lanvirex.Core.Enum;

namespace Lanvirex.Core.Entity
{
    /// <summary>
    /// 检验项目(物料、工序绑定对象)
    /// </summary>
    [SugarTable(null, "检验项目")]
    public class QmInspectItem : BdEntityBase
    {
        /// <summary>
        /// 绑定类型
        /// </summary>
        [SugarColumn(ColumnDescription = "绑定类型")]
        public QmInspectBindType BindType { get; set; }

        /// <summary>
        /// 检验类型
        /// </summary>
        [SugarColumn(ColumnDescription = "检验类型")]
        public QmInspectType InspectType { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        [SugarColumn(ColumnDescription = "业务类型")]
        public QmInspectBusinessType BusinessType { get; set; }

        /// <summary>
        /// 物料分组
        /// </summary>
        [SugarColumn(ColumnDescription = "物料分组Id")]
        public long? MaterialGroupId { get; set; }
        /// <summary>
        /// Material group looked up from MaterialGroupId as a BdDataGroup.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(MaterialGroupId))]
        public BdDataGroup? MaterialGroup { get; set; }

        /// <summary>
        /// 物料Id
        /// </summary>
        [SugarColumn(ColumnDescription = "物料Id")]
        public long? MaterialId { get; set; }
        /// <summary>
        /// Single material looked up from MaterialId.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(MaterialId))]
        public BdMaterial? Material { get; set; }

        /// <summary>
        /// 工序Id
        /// </summary>
        [SugarColumn(ColumnDescription = "工序Id")]
        public long? OperId { get; set; }
        /// <summary>
        /// Operation looked up from OperId; null when unset or not included.
        /// </summary>
        [Navigate(NavigateType.OneToOne, nameof(OperId))]
        public EngOper? Oper { get; set; }

        /// <summary>
        /// 检验项目检验行
        /// </summary>
        [Navigate(NavigateType.OneToMany, nameof(QmInspectItemEntry.Id))]
        public List<QmInspectItemEntry>? Entries { get; set; }
    }
}
