/*
 * Reads and writes Content rows through BaseDAO. Besides the entity queries, it returns the whole
 * table as a DataSet and filters rows by owner and column type.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Microsoft.EntityFrameworkCore;

namespace SollaDex.Data
{
    public class ContentDAO : BaseDAO
    {
        public void Save(ContentEntity entity) => Write(entity, EntityState.Added);
        public void Update(ContentEntity entity) => Write(entity, EntityState.Modified);
        public void Delete(int contentID) => Remove<ContentEntity>(c => c.ContentID == contentID);
        public ContentEntity SelectById(int contentID) =>
            Select<ContentEntity>(q => q.Where(c => c.ContentID == contentID)).FirstOrDefault();
        public List<ContentEntity> SelectAll() => Select<ContentEntity>(q => q);
        /// <summary>
        /// The table name is quoted because PostgreSQL folds unquoted names to lower case, which
        /// would miss the "Content" table.
        /// </summary>
        public DataSet SelectAllDataSet() => SelectDataSet("SELECT * FROM \"Content\"");
        /// <summary>
        /// Only the column type and the owner are matched; the brand plays no part in this filter.
        /// </summary>
        public List<ContentEntity> SelectCustomByOwnerAndType(int columnTypeID, string owner) =>
            Select<ContentEntity>(q => q.Where(c => c.ColumnTypeID == columnTypeID && c.Owner == owner));
    }
}
