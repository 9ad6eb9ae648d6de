namespace Lanvirex.Core.Entity;

/// <summary>
/// 检验项目检验行
/// </summary>
[SugarTable(null, "检验项目检验行")]
public class QmInspectItemEntry : EntryEntityBase
{
}
