/*
 * Read-only access that lists the SectionEffect rows seeded by the context.
 */
using System.Collections.Generic;

namespace SollaDex.Data
{
    public class SectionEffectDAO : BaseDAO
    {
        public List<SectionEffectEntity> SelectAll() => Select<SectionEffectEntity>(q => q);
    }
}
