/*
 * Reflection checks over every table class that CodeFirst.Tables finds in the entity assembly.
 * Each class must have one primary key, each navigation must name a long key property, table
 * descriptions must be unique, and each index field must be a property of its class. PrimaryKeys
 * is shared with DocumentTests, which uses it to set keys before inserting.
 */
using System.Reflection;
using Lanvirex.Core.Entity;
using Lanvirex.Core.Example;
using SqlSugar;
using Xunit;

namespace Lanvirex.Core.Tests;

/// <summary>
/// 宿主建表与导航所依赖的实体规则，覆盖库中每个表类
/// </summary>
public class ModelRuleTests
{
    private static readonly Type[] Tables = CodeFirst.Tables(typeof(PrdMi).Assembly).ToArray();

    internal static PropertyInfo[] PrimaryKeys(Type type) =>
        type.GetProperties().Where(p => p.GetCustomAttribute<SugarColumn>()?.IsPrimaryKey == true).ToArray();

    [Fact]
    public void EveryTableClassHasExactlyOnePrimaryKey()
    {
        Assert.All(Tables, t => Assert.Single(PrimaryKeys(t)));
    }

    [Fact]
    public void EveryNavigateNamesALongKeyOnTheClassThatHoldsIt()
    {
        foreach (var table in Tables)
        foreach (var property in table.GetProperties())
        {
            var navigate = property.GetCustomAttribute<Navigate>();
            if (navigate == null) continue;
            var oneToMany = navigate.NavigateType == NavigateType.OneToMany;
            // For OneToMany the key lives on the line type, the collection's generic argument; for
            // OneToOne it lives on the class that declares the property.
            var holder = oneToMany ? property.PropertyType.GetGenericArguments()[0] : table;
            var key = holder.GetProperty(navigate.Name)?.PropertyType;
            Assert.True(key == typeof(long) || key == typeof(long?), $"{table.Name}.{property.Name}: {holder.Name}.{navigate.Name}");
            // A OneToOne target needs a single primary key for the stored key to refer to.
            if (!oneToMany) Assert.Single(PrimaryKeys(property.PropertyType));
        }
    }

    [Fact]
    public void EveryTableHasItsOwnDescription()
    {
        var descriptions = Tables.Select(t => t.GetCustomAttribute<SugarTable>().TableDescription);
        // Only descriptions that occur more than once are kept, so a failure lists the duplicates.
        Assert.Empty(descriptions.GroupBy(d => d).Where(g => g.Count() > 1).Select(g => g.Key));
    }

    [Fact]
    public void EverySugarIndexFieldIsAPropertyOfTheClass()
    {
        foreach (var table in Tables)
        foreach (var index in table.GetCustomAttributes<SugarIndex>())
            Assert.True(table.GetProperty(index.FieldName) != null, $"{table.Name}: {index.IndexName}");
    }
}
