// 替身：代替 NuGet 包 SqlSugarCore（此处的 NuGet 不提供该包）。
// 只含 Lanvirex.Core 的实体所用的特性与常量，宿主按这些特性建表；ORM 本身不在此重写。
using System;

namespace SqlSugar;

/// <summary>
/// 表：表名（为 null 时取类名）与表描述
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = false)]
public class SugarTable : Attribute
{
    public SugarTable(string tableName, string tableDescription)
    {
        TableName = tableName;
        TableDescription = tableDescription;
    }

    public string TableName { get; }

    public string TableDescription { get; }
}

/// <summary>
/// 列
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class SugarColumn : Attribute
{
    public string ColumnDescription { get; set; }

    /// <summary>
    /// 字符串长度，0 为未设置
    /// </summary>
    public int Length { get; set; }

    public string ColumnDataType { get; set; }

    public string DefaultValue { get; set; }

    public bool IsPrimaryKey { get; set; }
}

/// <summary>
/// 索引：名称中的 {table} 换成表名；可多次标注，子类继承
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
public class SugarIndex : Attribute
{
    public SugarIndex(string indexName, string fieldName, OrderByType sortType)
    {
        IndexName = indexName;
        FieldName = fieldName;
        SortType = sortType;
    }

    public string IndexName { get; }

    public string FieldName { get; }

    public OrderByType SortType { get; }
}

/// <summary>
/// 导航属性（不是列）
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class Navigate : Attribute
{
    public Navigate(NavigateType navigateType, string name)
    {
        NavigateType = navigateType;
        Name = name;
    }

    public NavigateType NavigateType { get; }

    /// <summary>
    /// OneToOne：本类中存目标主键的属性；OneToMany：子类中存本行主键的属性
    /// </summary>
    public string Name { get; }
}

/// <summary>
/// Only two kinds here; SqlSugar's NavigateType also has ManyToMany.
/// </summary>
public enum NavigateType
{
    OneToOne,
    OneToMany
}

/// <summary>
/// Only Asc here; SqlSugar's OrderByType also has Desc.
/// </summary>
public enum OrderByType
{
    Asc
}

public static class StaticConfig
{
    /// <summary>
    /// 大文本列类型
    /// </summary>
    public const string CodeFirst_BigString = "text";
}
