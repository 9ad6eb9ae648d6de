namespace Lanvirex.Core.Entity;

/// <summary>
/// 库区
/// </summary>
[SugarTable(null, "库区")]
public class BdWhArea : BdEntityBase
{
}
