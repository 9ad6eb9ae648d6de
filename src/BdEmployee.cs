namespace Lanvirex.Core.Entity;

/// <summary>
/// 员工
/// </summary>
[SugarTable(null, "员工")]
public class BdEmployee : EsBdEntityBase
{
}
