namespace Lanvirex.Core.Entity;

/// <summary>
/// 检验单不良维修
/// </summary>
[SugarTable(null, "检验单不良维修")]
public class QmInspectRepair : EntryEntityBase
{
}
