/*
 * Abstract base for entry rows that adds a 50-character external-system entry Id column.
 */
namespace Lanvirex.Core.Entity;

public abstract class EsEntryEntityBase : EntryEntityBase
{
    /// <summary>
    /// 外部系统分录主键Id
    /// </summary>
    [SugarColumn(ColumnDescription = "外部系统分录主键Id", Length = 50)]
    public string EsEntryId { get; set; }
}
