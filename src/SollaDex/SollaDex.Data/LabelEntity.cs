/*
 * Row of the Label table. LabelSectionByLabelID starts as an empty list and is filled only by a
 * query that includes it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SollaDex.Data
{
    [Table("Label")]
    public class LabelEntity
    {
        [Key]
        public int LabelID { get; set; }
        public string LabelName { get; set; }
        public List<LabelSectionEntity> LabelSectionByLabelID { get; set; } = new List<LabelSectionEntity>();
    }
}
