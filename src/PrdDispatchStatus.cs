namespace Lanvirex.Core.Enum;

/// <summary>
/// 派工状态
/// </summary>
public enum PrdDispatchStatus
{
}
