namespace Lanvirex.Core.Enum;

/// <summary>
/// 检验处理方法
/// </summary>
public enum QmInspectHandle
{
}
