namespace Lanvirex.Core.Enum;

/// <summary>
/// 工序状态
/// </summary>
public enum PrdOperStatus
{
}
