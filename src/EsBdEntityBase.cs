namespace Lanvirex.Core.Entity;

/// <summary>
/// ES系统基础资料实体（带索引）
/// </summary>
[SugarIndex("index_{table}_EN", nameof(EsBdEntityBase.EsNumber), OrderByType.Asc)]
public abstract class EsBdEntityBase : BdEntityBase
{
    /// <summary>
    /// 外部系统编码
    /// </summary>
    [SugarColumn(ColumnDescription = "外部系统编码", Length = 80)]
    public string EsNumber { get; set; }

    /// <summary>
    /// 外部系统主键Id
    /// </summary>
    [SugarColumn(ColumnDescription = "外部系统主键Id", Length = 50)]
    public string EsId { get; set; }
}
