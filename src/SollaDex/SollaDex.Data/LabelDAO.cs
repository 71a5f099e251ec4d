/*
 * Handles Label rows through BaseDAO. Only SelectById loads a label's sections along with it;
 * SelectAll returns labels whose section lists stay empty.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Microsoft.EntityFrameworkCore;

namespace SollaDex.Data
{
    public class LabelDAO : BaseDAO
    {
        //保存后labelEntity.LabelID为新的id
        public void Save(LabelEntity entity) => Write(entity, EntityState.Added);
        public void Update(LabelEntity entity) => Write(entity, EntityState.Modified);
        /// <summary>
        /// Deleting the label row also deletes its sections, through the cascade configured in
        /// SollaDexContext.
        /// </summary>
        public void Delete(int labelID) => Remove<LabelEntity>(l => l.LabelID == labelID);
        public LabelEntity SelectById(int labelID) =>
            Select<LabelEntity>(q => q.Include(l => l.LabelSectionByLabelID).Where(l => l.LabelID == labelID)).FirstOrDefault();
        public List<LabelEntity> SelectAll() => Select<LabelEntity>(q => q);
        public DataSet SelectDatasetById(int labelID) => SelectDataSet("SELECT * FROM \"Label\" WHERE \"LabelID\" = @id", labelID);
    }
}
