namespace Lanvirex.Core.Enum;

/// <summary>
/// 检验结果
/// </summary>
public enum QmInspectResult
{
}
