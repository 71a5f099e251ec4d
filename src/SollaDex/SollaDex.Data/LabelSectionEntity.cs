/*
 * Row of the LabelSection table: one named section of a label. LabelID is the cascading foreign
 * key, and SectionEffectID holds an effect ID as a plain integer.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SollaDex.Data
{
    [Table("LabelSection")]
    public class LabelSectionEntity
    {
        [Key]
        public int LabelSectionID { get; set; }
        public int LabelID { get; set; }
        public string SectionName { get; set; }
        public int SectionEffectID { get; set; }
    }
}
