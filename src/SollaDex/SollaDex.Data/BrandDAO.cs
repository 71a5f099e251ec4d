/*
 * Maps brand insert, update, delete by ID and listing onto the BaseDAO helpers. Update marks the
 * whole entity modified, so every column of the row with that BrandID is written.
 */
using System.Collections.Generic;

using Microsoft.EntityFrameworkCore;

namespace SollaDex.Data
{
    public class BrandDAO : BaseDAO
    {
        public void Save(BrandEntity entity) => Write(entity, EntityState.Added);
        public void Update(BrandEntity entity) => Write(entity, EntityState.Modified);
        public void Delete(int brandID) => Remove<BrandEntity>(b => b.BrandID == brandID);
        public List<BrandEntity> SelectAll() => Select<BrandEntity>(q => q);
    }
}
