/*
 * Creates the tables of the assembly that holds PrdMi in the two databases and prints one
 * tab-separated line for each table.
 */
using Lanvirex.Core.Entity;
using Lanvirex.Core.Example;

// 参数：主库连接串、日志库连接串；缺省为本机 PostgreSQL 的 lanvirex 与 lanvirex_log
var main = args.Length > 0 ? args[0] : CodeFirst.Server + ";Database=lanvirex";
var log = args.Length > 1 ? args[1] : CodeFirst.Server + ";Database=lanvirex_log";
foreach (var line in CodeFirst.InitTables(typeof(PrdMi).Assembly, main, log))
    Console.WriteLine(line);
