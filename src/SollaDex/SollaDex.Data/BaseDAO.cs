/*
 * Gives the DAO classes static helpers that each open a fresh SollaDexContext, do one operation
 * and dispose it, so no entity stays tracked between calls. A write marks a single object with the
 * given EntityState and saves it. A delete runs as one set-based statement. A read returns an
 * untracked list or a DataSet filled from raw SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;

using Microsoft.EntityFrameworkCore;

namespace SollaDex.Data
{
    public abstract class BaseDAO
    {
        //每次操作使用一个新的context,只处理传入的这一条记录
        protected static void Write(object entity, EntityState state)
        {
            using SollaDexContext db = new SollaDexContext();
            db.Entry(entity).State = state;
            db.SaveChanges();
        }

        protected static void Remove<T>(Expression<Func<T, bool>> match) where T : class
        {
            using SollaDexContext db = new SollaDexContext();
            // ExecuteDelete sends the DELETE straight to the database without loading rows; when
            // no row matches, nothing is deleted.
            db.Set<T>().Where(match).ExecuteDelete();
        }

        protected static List<T> Select<T>(Func<IQueryable<T>, IQueryable<T>> query) where T : class
        {
            using SollaDexContext db = new SollaDexContext();
            return query(db.Set<T>().AsNoTracking()).ToList();
        }

        protected static DataSet SelectDataSet(string sql, int? id = null)
        {
            using SollaDexContext db = new SollaDexContext();
            DbConnection connection = db.Database.GetDbConnection();
            connection.Open();
            using DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            // When an id is given, the SQL must refer to it as @id; without an id the command runs
            // with no parameters.
            if (id.HasValue)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "id";
                parameter.Value = id.Value;
                command.Parameters.Add(parameter);
            }
            DataSet dataSet = new DataSet();
            using DbDataReader reader = command.ExecuteReader();
            dataSet.Tables.Add().Load(reader);
            return dataSet;
        }
    }
}
