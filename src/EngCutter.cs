namespace Lanvirex.Core.Entity;

/// <summary>
/// 刀具
/// </summary>
[SugarTable(null, "刀具")]
public class EngCutter : BdEntityBase
{
}
