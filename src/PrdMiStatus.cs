namespace Lanvirex.Core.Enum;

/// <summary>
/// 制令单业务状态
/// </summary>
public enum PrdMiStatus
{
}
