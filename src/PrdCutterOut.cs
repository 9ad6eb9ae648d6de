namespace Lanvirex.Core.Entity;

/// <summary>
/// 刀具出库单
/// </summary>
[SugarTable(null, "刀具出库单")]
public class PrdCutterOut : BillEntityBase
{
    /// <summary>
    /// 单据日期
    /// </summary>
    [SugarColumn(ColumnDescription = "单据日期")]
    public DateTime Date { get; set; }

    /// <summary>
    /// 领用人Id
    /// </summary>
    [SugarColumn(ColumnDescription = "领用人Id", DefaultValue = "0")]
    public long? EmployeeId { get; set; }

    /// <summary>
    /// 领用人
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(EmployeeId))]
    public BdEmployee Employee { get; set; }

    /// <summary>
    /// 领用部门Id
    /// </summary>
    [SugarColumn(ColumnDescription = "领用部门Id")]
    public long? DepartmentId { get; set; }

    /// <summary>
    /// 领用部门
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(DepartmentId))]
    public BdDepartment Department { get; set; }

    /// <summary>
    /// 订单编号
    /// </summary>
    [SugarColumn(ColumnDescription = "订单编号", Length = 100)]
    public string OrderBillNo { get; set; }

    /// <summary>
    /// 工序Id
    /// </summary>
    [SugarColumn(ColumnDescription = "工序Id")]
    public long? OperId { get; set; }

    /// <summary>
    /// 工序
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(OperId))]
    public EngOper Oper { get; set; }

    /// <summary>
    /// 明细
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(PrdCutterOutEntry.Id))]
    public List<PrdCutterOutEntry> Entries { get; set; }
}

/// <summary>
/// 刀具出库单明细
/// </summary>
[SugarTable(null, "刀具出库单明细")]
public class PrdCutterOutEntry : EntryEntityBase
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
    /// 库区Id
    /// </summary>
    [SugarColumn(ColumnDescription = "库区Id")]
    public long WhAreaId { get; set; }

    /// <summary>
    /// 库区
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(WhAreaId))]
    public BdWhArea WhArea { get; set; }

    /// <summary>
    /// 库位Id
    /// </summary>
    [SugarColumn(ColumnDescription = "库位Id")]
    public long WhLocId { get; set; }

    /// <summary>
    /// 库位
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(WhLocId))]
    public BdWhLoc WhLoc { get; set; }
}
