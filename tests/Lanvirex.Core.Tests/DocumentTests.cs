/*
 * Integration tests against PostgreSQL. A shared fixture creates a fresh main and log database
 * under a random suffix, runs CodeFirst.InitTables on the entity assembly, and drops both
 * databases on dispose. Each theory row takes one business document's table classes and checks
 * three things: each class sits in the expected database with its table description and SugarIndex
 * definitions, and is absent from the other database; a header row can be inserted; and two lines
 * per OneToMany navigation can be inserted and counted by their navigation key. Rows are built by
 * reflection from CodeFirst.Columns.
 */
using System.Reflection;
using Lanvirex.Core.Entity;
using Lanvirex.Core.Example;
using Npgsql;
using SqlSugar;
using Xunit;

namespace Lanvirex.Core.Tests;

/// <summary>
/// 测试自己的主库与日志库：建表两次（第二次不应出错），测试后删除
/// </summary>
public sealed class DatabaseFixture : IDisposable
{
    /// <summary>
    /// The "N" format gives 32 hex digits with no hyphens, so each fixture gets its own database
    /// names.
    /// </summary>
    private readonly string suffix = Guid.NewGuid().ToString("N");

    public DatabaseFixture()
    {
        CodeFirst.InitTables(typeof(PrdMi).Assembly, Connection("main"), Connection("log"));
        CodeFirst.InitTables(typeof(PrdMi).Assembly, Connection("main"), Connection("log"));
    }

    /// <summary>
    /// For example, "main" gives Database=lanvirex_test_main_ followed by the suffix, appended to
    /// CodeFirst.Server.
    /// </summary>
    public string Connection(string database) => $"{CodeFirst.Server};Database={Name(database)}";

    private string Name(string database) => $"lanvirex_test_{database}_{suffix}";

    public void Dispose()
    {
        // Idle pooled connections to the test databases are released first, and WITH (FORCE) ends
        // other sessions. The drop runs from the postgres database because a database cannot be
        // dropped while connected to it.
        NpgsqlConnection.ClearAllPools();
        using var connection = new NpgsqlConnection(CodeFirst.Server + ";Database=postgres");
        connection.Open();
        foreach (var database in new[] { "main", "log" })
            new NpgsqlCommand($"DROP DATABASE IF EXISTS \"{Name(database)}\" WITH (FORCE)", connection).ExecuteNonQuery();
    }
}

/// <summary>
/// 每项业务一行：表建在正确的库中并带描述与索引，表头与两行明细按导航键存取
/// </summary>
public class DocumentTests(DatabaseFixture fixture) : IClassFixture<DatabaseFixture>
{
    [Theory]
    [InlineData(1, typeof(PrdMi))]
    [InlineData(2, typeof(PrdDispatch))]
    [InlineData(3, typeof(PrdOperStartWork), typeof(PrdOperStartWorkCutter))]
    [InlineData(4, typeof(PrdOperReport), typeof(PrdOperReportCutter))]
    [InlineData(5, typeof(PrdOperOutSrc))]
    [InlineData(6, typeof(PrdOperOutSrcRec))]
    [InlineData(7, typeof(PrdCutterIn))]
    [InlineData(8, typeof(PrdCutterOut))]
    [InlineData(9, typeof(PrdCutterTransfer))]
    [InlineData(10, typeof(QmInspect), typeof(QmInspectEntry), typeof(QmInspectEntryItem))]
    [InlineData(11, typeof(QmInspectItem))]
    [InlineData(12, typeof(QmDefectReasonType), typeof(QmDefectReason), typeof(QmDefectProcess))]
    [InlineData(13, typeof(EsSyncPullSetting), typeof(EsSyncPushSetting))]
    [InlineData(14, typeof(EsSyncPullLog), typeof(EsSyncPushLog))]
    [InlineData(15, typeof(BdMaterial))]
    public void DocumentTablesStoreAndReadTheirLines(int document, params Type[] headers)
    {
        // 日志表（第 14 行）在日志库，其余在主库
        using var db = Open(document == 14 ? "log" : "main");
        // Opened on the opposite database only to assert that the table is absent there.
        using var other = Open(document == 14 ? "main" : "log");
        for (var i = 0; i < headers.Length; i++)
        {
            var header = headers[i];
            var table = CodeFirst.TableName(header);
            // obj_description returns the table comment. The quotes inside to_regclass keep the
            // mixed-case name from being folded to lower case.
            Assert.Equal(header.GetCustomAttribute<SugarTable>().TableDescription,
                Scalar(db, $"SELECT obj_description(to_regclass('\"{table}\"'), 'pg_class')"));
            // to_regclass yields NULL for a missing table, which Scalar turns into null.
            Assert.Null(Scalar(other, $"SELECT to_regclass('\"{table}\"')::text"));
            // The {table} placeholder in the index name is replaced before lookup, and indexdef
            // must end with the quoted column, as in ("EsNumber").
            foreach (var index in header.GetCustomAttributes<SugarIndex>())
                Assert.EndsWith($"(\"{index.FieldName}\")", (string)Scalar(db,
                    $"SELECT indexdef FROM pg_indexes WHERE tablename = '{table}' AND indexname = '{index.IndexName.Replace("{table}", table)}'"));

            // Keys stay distinct across rows in the shared database. For example, document 10's
            // third class (i = 2) gets 1002, and its lines get 10021 and 10022.
            var key = document * 100 + i;
            Insert(db, header, key, null);
            foreach (var property in header.GetProperties())
            {
                var navigate = property.GetCustomAttribute<Navigate>();
                // Only OneToMany properties have line tables to fill, so OneToOne navigations and
                // unmarked properties are skipped.
                if (navigate?.NavigateType != NavigateType.OneToMany) continue;
                // The line type is the collection's single generic argument, e.g. T for List<T>.
                var line = property.PropertyType.GetGenericArguments()[0];
                Insert(db, line, key * 10 + 1, (navigate.Name, key));
                Insert(db, line, key * 10 + 2, (navigate.Name, key));
                // count(*) is bigint, read back as long, hence 2L.
                Assert.Equal(2L, Scalar(db, $"SELECT count(*) FROM \"{CodeFirst.TableName(line)}\" WHERE \"{navigate.Name}\" = {key}"));
            }
        }
        // Document 15 additionally requires an index named index_BdMaterial_EN on the EsNumber
        // column.
        if (document == 15)
            Assert.NotNull(Scalar(db, "SELECT 1 FROM pg_indexes WHERE indexname = 'index_BdMaterial_EN' AND indexdef LIKE '%(\"EsNumber\")'"));
    }

    private NpgsqlConnection Open(string database)
    {
        var connection = new NpgsqlConnection(fixture.Connection(database));
        connection.Open();
        return connection;
    }

    private static object Scalar(NpgsqlConnection db, string sql)
    {
        var value = new NpgsqlCommand(sql, db).ExecuteScalar();
        // ExecuteScalar returns DBNull for SQL NULL; mapping it to null lets Assert.Null and the
        // string casts work.
        return value is DBNull ? null : value;
    }

    /// <summary>
    /// 插入实体的映射列：主键取 primaryKey，导航键（如有）取给定值，其余为默认值
    /// </summary>
    private static void Insert(NpgsqlConnection db, Type type, long primaryKey, (string Name, long Value)? navigateKey)
    {
        var entity = Activator.CreateInstance(type);
        // Single throws unless the type has exactly one primary key property.
        ModelRuleTests.PrimaryKeys(type).Single().SetValue(entity, primaryKey);
        if (navigateKey is { } k)
            type.GetProperty(k.Name).SetValue(entity, k.Value);
        var columns = CodeFirst.Columns(type);
        var command = new NpgsqlCommand($"INSERT INTO \"{CodeFirst.TableName(type)}\" ({string.Join(", ", columns.Select(c => $"\"{c.Name}\""))}) "
            + $"VALUES ({string.Join(", ", columns.Select((_, i) => "@p" + i))})", db);
        for (var i = 0; i < columns.Count; i++)
        {
            var value = columns[i].GetValue(entity);
            // Enum values are stored as int, and null values are sent as DBNull.Value, as Npgsql
            // parameters require.
            command.Parameters.AddWithValue("p" + i, value?.GetType().IsEnum == true ? Convert.ToInt32(value) : value ?? DBNull.Value);
        }
        command.ExecuteNonQuery();
    }
}
