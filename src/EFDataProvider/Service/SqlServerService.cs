/*
 * Wraps two database-level operations: checking that the configured database exists, and creating
 * it with its schema. Each one uses its own context, which is disposed on return.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;

using SollaDex.Data;

namespace EFDataProvider.Service
{
    //数据库服务器为PostgreSQL,连接见SollaDexContext.ConnectionSetting
    public class SqlServerService
    {
        public bool CheckSQLDatabaseExists()
        {
            using SollaDexContext db = new SollaDexContext();
            return db.GetService<IRelationalDatabaseCreator>().Exists();
        }

        //创建数据库及其表,含SectionEffect的初始数据
        public void CreateNewDatabase()
        {
            using SollaDexContext db = new SollaDexContext();
            // EnsureCreated does nothing when the database already exists, so it adds no tables to
            // an existing database.
            db.Database.EnsureCreated();
        }
    }
}
