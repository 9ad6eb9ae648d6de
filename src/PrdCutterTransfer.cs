namespace Lanvirex.Core.Entity;

/// <summary>
/// 刀具调拨单
/// </summary>
[SugarTable(null, "刀具调拨单")]
public class PrdCutterTransfer : BillEntityBase
{
    /// <summary>
    /// 单据日期
    /// </summary>
    [SugarColumn(ColumnDescription = "单据日期")]
    public DateTime Date { get; set; }

    /// <summary>
    /// 调拨人Id
    /// </summary>
    [SugarColumn(ColumnDescription = "调拨人Id")]
    public long EmployeeId { get; set; }

    /// <summary>
    /// 调拨人
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(EmployeeId))]
    public BdEmployee Employee { get; set; }

    /// <summary>
    /// 明细
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(PrdCutterTransferEntry.Id))]
    public List<PrdCutterTransferEntry> Entries { get; set; }
}

/// <summary>
/// 刀具调拨单明细
/// </summary>
[SugarTable(null, "刀具调拨单明细")]
public class PrdCutterTransferEntry : EntryEntityBase
{
    /// <summary>
    /// 刀具Id
    /// </summary>
    [SugarColumn(ColumnDescription = "刀具Id")]
    public long CutterId { get; set; }

    /// <summary>
    /// 刀具
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(CutterId))]
    public EngCutter Cutter { get; set; }

    /// <summary>
    /// 调出库区Id
    /// </summary>
    [SugarColumn(ColumnDescription = "调出库区Id")]
    public long SrcWhAreaId { get; set; }

    /// <summary>
    /// 调出库区
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(SrcWhAreaId))]
    public BdWhArea SrcWhArea { get; set; }

    /// <summary>
    /// 调出库位Id
    /// </summary>
    [SugarColumn(ColumnDescription = "调出库位Id")]
    public long SrcWhLocId { get; set; }

    /// <summary>
    /// 调出库位
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(SrcWhLocId))]
    public BdWhLoc SrcWhLoc { get; set; }

    /// <summary>
    /// 调入库区Id
    /// </summary>
    [SugarColumn(ColumnDescription = "调入库区Id")]
    public long DestWhAreaId { get; set; }

    /// <summary>
    /// 调入库区
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(DestWhAreaId))]
    public BdWhArea DestWhArea { get; set; }

    /// <summary>
    /// 调入库位Id
    /// </summary>
    [SugarColumn(ColumnDescription = "调入库位Id")]
    public long DestWhLocId { get; set; }

    /// <summary>
    /// 调入库位
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(DestWhLocId))]
    public BdWhLoc DestWhLoc { get; set; }
}
