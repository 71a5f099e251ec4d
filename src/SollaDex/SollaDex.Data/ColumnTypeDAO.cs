/*
 * Maps column type insert, update, delete and listing onto BaseDAO as the brand DAO does, and adds
 * a lookup by key.
 */
using System.Collections.Generic;
using System.Linq;

using Microsoft.EntityFrameworkCore;

namespace SollaDex.Data
{
    public class ColumnTypeDAO : BaseDAO
    {
        public void Save(ColumnTypeEntity entity) => Write(entity, EntityState.Added);
        public void Update(ColumnTypeEntity entity) => Write(entity, EntityState.Modified);
        public void Delete(int columnTypeID) => Remove<ColumnTypeEntity>(c => c.ColumnTypeID == columnTypeID);
        /// <summary>
        /// FirstOrDefault turns a missing ID into null, which the delete test checks for.
        /// </summary>
        public ColumnTypeEntity SelectById(int columnTypeID) =>
            Select<ColumnTypeEntity>(q => q.Where(c => c.ColumnTypeID == columnTypeID)).FirstOrDefault();
        public List<ColumnTypeEntity> SelectAll() => Select<ColumnTypeEntity>(q => q);
    }
}
