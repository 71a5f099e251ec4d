/*
 * Works on LabelSection rows looked up by their label. There is no Update method: a section can
 * only be added or deleted.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Microsoft.EntityFrameworkCore;

namespace SollaDex.Data
{
    public class LabelSectionDAO : BaseDAO
    {
        public void Save(LabelSectionEntity entity) => Write(entity, EntityState.Added);
        /// <summary>
        /// Deleting by entity marks it Deleted, so the row is removed by its LabelSectionID.
        /// </summary>
        public void Delete(LabelSectionEntity entity) => Write(entity, EntityState.Deleted);
        public void Delete(int labelSectionID) => Remove<LabelSectionEntity>(s => s.LabelSectionID == labelSectionID);
        public List<LabelSectionEntity> SelectAllByLabelID(int labelID) =>
            Select<LabelSectionEntity>(q => q.Where(s => s.LabelID == labelID));
        public DataSet GetDataSetByLabelId(int labelID) => SelectDataSet("SELECT * FROM \"LabelSection\" WHERE \"LabelID\" = @id", labelID);
    }
}
