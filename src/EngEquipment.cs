namespace Lanvirex.Core.Entity;

/// <summary>
/// 设备
/// </summary>
[SugarTable(null, "设备")]
public class EngEquipment : BdEntityBase
{
}
