/*
 * Creates PostgreSQL databases and tables from the attribute-marked entity classes of one
 * assembly. InitTables sorts the [SugarTable] classes into log and non-log groups. For each group
 * it makes sure the target database exists, then opens one connection to it. For each class it
 * runs a single batch built by CreateTableSql, whose column definitions come from ColumnSql.
 * Tables and indexes that already exist are left as they are, but their comments are written again
 * on every run.
 */
using System.Reflection;
using System.Text;
using Admin.NET.Core;
using Npgsql;
using SqlSugar;

namespace Lanvirex.Core.Example;

/// <summary>
/// 宿主启动时的建表（code-first）：按实体的特性在 PostgreSQL 中建库、建表、注释与索引
/// </summary>
public static class CodeFirst
{
    /// <summary>
    /// 本机的 PostgreSQL
    /// </summary>
    public const string Server = "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres";

    /// <summary>
    /// Maps non-string, non-enum types to PostgreSQL types after Nullable&lt;T&gt; is unwrapped. A
    /// property of any other type makes ColumnSql throw KeyNotFoundException.
    /// </summary>
    private static readonly Dictionary<Type, string> ColumnTypes = new()
    {
        [typeof(long)] = "bigint",
        [typeof(int)] = "integer",
        [typeof(decimal)] = "numeric",
        [typeof(bool)] = "boolean",
        [typeof(DateTime)] = "timestamp",
    };

    /// <summary>
    /// 建表的实体：带 [SugarTable] 的非抽象类
    /// </summary>
    public static IEnumerable<Type> Tables(Assembly assembly) =>
        assembly.GetTypes().Where(t => !t.IsAbstract && t.GetCustomAttribute<SugarTable>() != null);

    /// <summary>
    /// 表名：SugarTable 的表名，为 null 时取类名
    /// </summary>
    public static string TableName(Type type) => type.GetCustomAttribute<SugarTable>().TableName ?? type.Name;

    /// <summary>
    /// 列：不带 [Navigate] 的公有属性
    /// </summary>
    public static List<PropertyInfo> Columns(Type type) =>
        type.GetProperties().Where(p => p.GetCustomAttribute<Navigate>() == null).ToList();

    /// <summary>
    /// 缺少时建库，再为每个表类建表（日志表建在日志库）；每表返回一行：库、表、描述、列数
    /// </summary>
    public static List<string> InitTables(Assembly assembly, string mainConnection, string logConnection)
    {
        var lines = new List<string>();
        // A bool key gives at most two groups, and true means the class carries
        // [LogTableAttribute].
        foreach (var tables in Tables(assembly).GroupBy(t => t.GetCustomAttribute<LogTableAttribute>() != null))
        {
            var connectionString = tables.Key ? logConnection : mainConnection;
            // This must come before Open, because opening a connection to a database that does not
            // exist fails.
            CreateDatabase(connectionString);
            using var connection = new NpgsqlConnection(connectionString);
            connection.Open();
            foreach (var type in tables)
            {
                // The table, its comments and its indexes go to the server as one command of
                // semicolon-separated statements.
                Execute(connection, CreateTableSql(type));
                var description = type.GetCustomAttribute<SugarTable>().TableDescription;
                // connection.Database is taken from the connection string, so a line reads like
                // "lanvirex\tPrdMi\t<description>\t5".
                lines.Add(string.Join('\t', connection.Database, TableName(type), description, Columns(type).Count));
            }
        }
        return lines;
    }

    private static void CreateDatabase(string connectionString)
    {
        var builder = new NpgsqlConnectionStringBuilder(connectionString);
        var database = builder.Database;
        // The target database may not exist yet, so the lookup connects to the postgres
        // maintenance database instead.
        builder.Database = "postgres";
        using var connection = new NpgsqlConnection(builder.ConnectionString);
        connection.Open();
        using var exists = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = @name", connection);
        exists.Parameters.AddWithValue("name", database);
        // ExecuteScalar gives null when no row matches. The name is quoted into the SQL text
        // because an identifier cannot be a parameter.
        if (exists.ExecuteScalar() == null)
            Execute(connection, $"CREATE DATABASE \"{database}\"");
    }

    private static string CreateTableSql(Type type)
    {
        var name = TableName(type);
        var table = $"\"{name}\"";
        var columns = Columns(type);
        var sql = new StringBuilder($"CREATE TABLE IF NOT EXISTS {table} (");
        // For example, a long Id marked IsPrimaryKey becomes "Id" bigint NOT NULL PRIMARY KEY.
        sql.AppendJoin(", ", columns.Select(p => $"\"{p.Name}\" {ColumnSql(p)}")).Append(");");
        sql.Append($"COMMENT ON TABLE {table} IS {Literal(type.GetCustomAttribute<SugarTable>().TableDescription)};");
        foreach (var property in columns)
        {
            var description = property.GetCustomAttribute<SugarColumn>()?.ColumnDescription;
            if (description != null)
                sql.Append($"COMMENT ON COLUMN {table}.\"{property.Name}\" IS {Literal(description)};");
        }
        // For table PrdMi, an index name of "idx_{table}_Code" becomes "idx_PrdMi_Code". Each
        // index covers one column.
        foreach (var index in type.GetCustomAttributes<SugarIndex>())
            sql.Append($"CREATE INDEX IF NOT EXISTS \"{index.IndexName.Replace("{table}", name)}\" ON {table} (\"{index.FieldName}\");");
        return sql.ToString();
    }

    private static string ColumnSql(PropertyInfo property)
    {
        var column = property.GetCustomAttribute<SugarColumn>();
        var nullable = Nullable.GetUnderlyingType(property.PropertyType);
        var type = nullable ?? property.PropertyType;
        // A string with ColumnDataType "text" becomes text. Otherwise it becomes varchar(Length),
        // or varchar(255) when Length is 0 or there is no attribute, because null > 0 is false.
        // Enums are stored as integer.
        var sql = type == typeof(string)
            ? column?.ColumnDataType == StaticConfig.CodeFirst_BigString ? "text" : $"varchar({(column?.Length > 0 ? column.Length : 255)})"
            : type.IsEnum ? "integer" : ColumnTypes[type];
        // Only non-nullable value types get NOT NULL. Strings and int? columns stay nullable.
        if (type.IsValueType && nullable == null)
            sql += " NOT NULL";
        // Every default is written as a quoted literal, for example '0', which PostgreSQL casts to
        // the column type.
        if (column?.DefaultValue != null)
            sql += " DEFAULT " + Literal(column.DefaultValue);
        if (column?.IsPrimaryKey == true)
            sql += " PRIMARY KEY";
        return sql;
    }

    /// <summary>
    /// Doubles each single quote, so O'Neil becomes 'O''Neil'.
    /// </summary>
    private static string Literal(string text) => $"'{text.Replace("'", "''")}'";

    private static void Execute(NpgsqlConnection connection, string sql)
    {
        using var command = new NpgsqlCommand(sql, connection);
        command.ExecuteNonQuery();
    }
}
