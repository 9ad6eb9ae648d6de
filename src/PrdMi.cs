using Lanvirex.Core.Enum;

namespace Lanvirex.Core.Entity;

/// <summary>
/// 生产制令单
/// </summary>
[SugarTable(null, "生产制令单")]
public class PrdMi : EsBillEntityBase
{
    /// <summary>
    /// 单据日期
    /// </summary>
    [SugarColumn(ColumnDescription = "单据日期")]
    public DateTime Date { get; set; }

    /// <summary>
    /// 业务状态
    /// </summary>
    [SugarColumn(ColumnDescription = "业务状态")]
    public PrdMiStatus Status { get; set; }

    /// <summary>
    /// 物料Id
    /// </summary>
    [SugarColumn(ColumnDescription = "物料Id")]
    public long MaterialId { get; set; }

    /// <summary>
    /// 物料
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(MaterialId))]
    public BdMaterial Material {  get; set; }

    /// <summary>
    /// 生产部门Id
    /// </summary>
    [SugarColumn(ColumnDescription = "生产部门Id")]
    public long? DepartmentId { get; set; }

    /// <summary>
    /// 生产部门
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(DepartmentId))]
    public BdDepartment Department {  get; set; }

    /// <summary>
    /// 批号
    /// </summary>
    [SugarColumn(ColumnDescription = "批号", Length = 100)]
    public string BatchNo {  get; set; }

    /// <summary>
    /// 单位Id
    /// </summary>
    [SugarColumn(ColumnDescription = "单位Id")]
    public long UnitId { get; set; }

    /// <summary>
    /// 单位
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(UnitId))]
    public BdUnit Unit {  get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    [SugarColumn(ColumnDescription = "数量")]
    public decimal Qty { get; set; }

    /// <summary>
    /// 订单编号
    /// </summary>
    [SugarColumn(ColumnDescription = "订单编号", Length = 80)]
    public string OrderBillNo {  get; set; }

    /// <summary>
    /// 外部系统分录主键Id
    /// </summary>
    [SugarColumn(ColumnDescription = "外部系统分录主键Id", Length = 50)]
    public string EsEntryId { get; set; }

    /// <summary>
    /// 计划开工时间
    /// </summary>
    [SugarColumn(ColumnDescription = "计划开工时间")]
    public DateTime? PlanStartDate { get; set; }

    /// <summary>
    /// 计划完工时间
    /// </summary>
    [SugarColumn(ColumnDescription = "计划完工时间")]
    public DateTime? PlanFinishDate { get; set; }

    /// <summary>
    /// 是否存在工序
    /// </summary>
    [SugarColumn(ColumnDescription = "是否存在工序")]
    public bool IsExistOper { get; set; }

    /// <summary>
    /// 是否返工
    /// </summary>
    public bool IsRework { get; set; }

    /// <summary>
    /// 返工来源制令单单据编号
    /// </summary>
    [SugarColumn(ColumnDescription = "返工来源制令单单据编号", Length = 80)]
    public string ReworkMiBillNo {  get; set; }

    /// <summary>
    /// 返工来源制令单主键Id
    /// </summary>
    [SugarColumn(ColumnDescription = "返工来源制令单主键Id")]
    public long? ReworkMiId {  get; set; }

    /// <summary>
    /// 返工来源制令单分录主键Id
    /// </summary>
    [SugarColumn(ColumnDescription = "返工来源制令单分录主键Id")]
    public long? ReworkMiEntryId {  get; set; }

    /// <summary>
    /// 返工来源工序号
    /// </summary>
    [SugarColumn(ColumnDescription = "返工来源工序号")]
    public int? ReworkOperNo {  get; set; }

    /// <summary>
    /// 返工来源工序Id
    /// </summary>
    [SugarColumn(ColumnDescription = "返工来源工序Id")]
    public long? ReworkOperId { get; set; }

    /// <summary>
    /// 返工来源工序
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(ReworkOperId))]
    public EngOper ReworkOper {  get; set; }

    /// <summary>
    /// 生产用料清单单据编号
    /// </summary>
    [SugarColumn(ColumnDescription = "生产用料清单单据编号", Length = 80)]
    public string PpBomBillNo {  get; set; }

    /// <summary>
    /// 是否已打印
    /// </summary>
    [SugarColumn(ColumnDescription = "是否已打印", DefaultValue = "0")]
    public bool IsPrinted { get; set; }

    /// <summary>
    /// 明细
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(PrdMiEntry.Id))]
    public List<PrdMiEntry> Entries { get; set; }
}

/// <summary>
/// 生产制令单明细
/// </summary>
[SugarTable(null, "生产制令单明细")]
public class PrdMiEntry : EntryEntityBase
{
    /// <summary>
    /// 工序状态
    /// </summary>
    [SugarColumn(ColumnDescription = "工序状态")]
    public PrdOperStatus OperStatus { get; set; }

    /// <summary>
    /// 工序号
    /// </summary>
    [SugarColumn(ColumnDescription = "工序号")]
    public int OperNo {  get; set; }

    /// <summary>
    /// 工序Id
    /// </summary>
    [SugarColumn(ColumnDescription = "工序Id")]
    public long OperId { get; set; }

    /// <summary>
    /// 工序
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(OperId))]
    public EngOper Oper { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [SugarColumn(ColumnDescription = "备注", Length = 256)]
    public string Memo {  get; set; }

    /// <summary>
    /// 需要设备
    /// </summary>
    [SugarColumn(ColumnDescription = "需要设备")]
    public bool NeedEquipment {  get; set; }

    /// <summary>
    /// 需要刀具
    /// </summary>
    [SugarColumn(ColumnDescription = "需要刀具")]
    public bool NeedCutter {  get; set; }

    /// <summary>
    /// 是否启用末检检验
    /// </summary>
    [SugarColumn(ColumnDescription = "是否启用末检检验")]
    public bool IsLastInspect { get; set; }

    /// <summary>
    /// 是否启用首检检验
    /// </summary>
    [SugarColumn(ColumnDescription = "是否启用首检检验")]
    public bool IsFirstInspect { get; set; }

    /// <summary>
    /// 是否外协
    /// </summary>
    [SugarColumn(ColumnDescription = "是否外协")]
    public bool IsOutSrc { get; set; }

    /// <summary>
    /// 是否前工序开工检测
    /// </summary>
    [SugarColumn(ColumnDescription = "是否前工序开工检测")]
    public bool IsPreOperStartCheck { get; set; }

    /// <summary>
    /// 工序数量
    /// </summary>
    [SugarColumn(ColumnDescription = "工序数量")]
    public decimal OperQty {  get; set; }

    /// <summary>
    /// 派工数量
    /// </summary>
    [SugarColumn(ColumnDescription = "派工数量")]
    public decimal DispatchQty { get; set; }

    /// <summary>
    /// 转出数量
    /// </summary>
    [SugarColumn(ColumnDescription = "转出数量")]
    public decimal TransOutQty { get; set; }

    /// <summary>
    /// 接收数量
    /// </summary>
    [SugarColumn(ColumnDescription = "接收数量")]
    public decimal ReceiveQty { get; set; }

    /// <summary>
    /// 完工数量
    /// </summary>
    [SugarColumn(ColumnDescription = "完工数量")]
    public decimal FinishQty { get; set; }

    /// <summary>
    /// 合格数量
    /// </summary>
    [SugarColumn(ColumnDescription = "合格数量")]
    public decimal QualifiedQty { get; set; }

    /// <summary>
    /// 不合格数量
    /// </summary>
    [SugarColumn(ColumnDescription = "不合格数量")]
    public decimal UnqualifiedQty { get; set; }

    /// <summary>
    /// 返工数量
    /// </summary>
    [SugarColumn(ColumnDescription = "返工数量")]
    public decimal ReworkQty { get; set; }

    /// <summary>
    /// 报废数量
    /// </summary>
    [SugarColumn(ColumnDescription = "报废数量")]
    public decimal ScrapQty { get; set; }

    /// <summary>
    /// 加工部门Id
    /// </summary>
    [SugarColumn(ColumnDescription = "加工部门Id")]
    public long? DepartmentId { get; set; }

    /// <summary>
    /// 加工部门
    /// </summary>
    [Navigate(NavigateType.OneToOne, nameof(DepartmentId))]
    public BdDepartment Department { get; set; }

    /// <summary>
    /// 外发数量
    /// </summary>
    [SugarColumn(ColumnDescription = "外发数量")]
    public decimal OutSrcQty {  get; set; }

    /// <summary>
    /// 工时（分）
    /// </summary>
    [SugarColumn(ColumnDescription = "工时（分）")]
    public decimal WorkTime {  get; set; }
}
