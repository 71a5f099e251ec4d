/*
 * Prepares the test database once for every class in the "Database" collection, before their tests
 * run. Setting the environment variable here redirects every context created later in the process,
 * because SollaDexContext reads it each time it is configured. For example, Database=SollaDex
 * becomes SollaDex_test.
 */
using System;

using Npgsql;
using SollaDex.BLL;
using SollaDex.Data;
using Xunit;

namespace SollaDex.Tests
{
    //测试使用自己的数据库:设置中的数据库名加"_test",运行开始时删除后重建
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            NpgsqlConnectionStringBuilder connection = new NpgsqlConnectionStringBuilder(
                Environment.GetEnvironmentVariable(SollaDexContext.ConnectionSetting) ?? SollaDexContext.DefaultConnection);
            connection.Database += "_test";
            Environment.SetEnvironmentVariable(SollaDexContext.ConnectionSetting, connection.ConnectionString);
            Drop();
            DataSourceManager.CreateNewDatabase();
        }

        public static void Drop()
        {
            using SollaDexContext db = new SollaDexContext();
            db.Database.EnsureDeleted();
        }
    }

    /// <summary>
    /// Classes marked [Collection("Database")] share one fixture instance and do not run in
    /// parallel with each other.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    { }
}
