namespace Lanvirex.Core.Entity;

/// <summary>
/// 单据实体基类
/// </summary>
public abstract class BillEntityBase : EntityTenant
{
    /// <summary>
    /// 单据编号
    /// </summary>
    [SugarColumn(ColumnDescription = "单据编号", Length = 80)]
    public string BillNo { get; set; }
}
