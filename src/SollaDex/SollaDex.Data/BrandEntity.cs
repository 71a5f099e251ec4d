/*
 * Row of the Brand table, keyed by BrandID, holding the brand's name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SollaDex.Data
{
    [Table("Brand")]
    public class BrandEntity
    {
        [Key]
        public int BrandID { get; set; }
        public string BrandName { get; set; }
    }
}
