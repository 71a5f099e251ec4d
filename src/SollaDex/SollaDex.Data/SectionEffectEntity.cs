/*
 * Row of the SectionEffect lookup table, whose four rows are seeded in SollaDexContext.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SollaDex.Data
{
    [Table("SectionEffect")]
    public class SectionEffectEntity
    {
        [Key]
        public int SectionEffectID { get; set; }
        public string SectionEffectName { get; set; }
    }
}
