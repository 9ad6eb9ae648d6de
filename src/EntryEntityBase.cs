namespace Lanvirex.Core.Entity;

/// <summary>
/// 分录实体基类
/// </summary>
public abstract class EntryEntityBase
{
    /// <summary>
    /// 表头主键Id
    /// </summary>
    [SugarColumn(ColumnDescription = "表头主键Id")]
    public long Id { get; set; }

    /// <summary>
    /// 分录主键Id
    /// </summary>
    [SugarColumn(ColumnDescription = "分录主键Id", IsPrimaryKey = true)]
    public long EntryId { get; set; }
}
