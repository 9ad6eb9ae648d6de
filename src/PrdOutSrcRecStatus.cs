namespace Lanvirex.Core.Enum;

/// <summary>
/// 外协回收状态
/// </summary>
public enum PrdOutSrcRecStatus
{
}
