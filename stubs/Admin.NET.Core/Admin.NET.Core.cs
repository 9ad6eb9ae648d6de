// 替身：代替 Admin.NET 框架的 Admin.NET.Core（此处的 NuGet 不提供该包）。
// 只含 Lanvirex.Core 的实体所用的基类与特性；框架本身不在此重写。
using System;
using SqlSugar;

namespace Admin.NET.Core;

/// <summary>
/// 实体基类
/// </summary>
public abstract class EntityBase
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [SugarColumn(ColumnDescription = "主键Id", IsPrimaryKey = true)]
    public long Id { get; set; }
}

/// <summary>
/// 租户实体基类
/// </summary>
public abstract class EntityTenant : EntityBase
{
    /// <summary>
    /// 租户Id
    /// </summary>
    [SugarColumn(ColumnDescription = "租户Id")]
    public long? TenantId { get; set; }
}

/// <summary>
/// 日志表：建在日志库中
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class LogTableAttribute : Attribute
{
}
