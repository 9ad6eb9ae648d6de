namespace Lanvirex.Core.Enum;

/// <summary>
/// 检验项目绑定类型
/// </summary>
public enum QmInspectBindType
{
}
