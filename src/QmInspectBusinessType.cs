namespace Lanvirex.Core.Enum;

/// <summary>
/// 检验业务类型
/// </summary>
public enum QmInspectBusinessType
{
}
