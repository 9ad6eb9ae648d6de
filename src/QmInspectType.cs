namespace Lanvirex.Core.Enum;

/// <summary>
/// 检验类型
/// </summary>
public enum QmInspectType
{
}
