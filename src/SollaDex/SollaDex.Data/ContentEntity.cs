/*
 * Row of the Content table that ties a named value to a brand and a column type through plain
 * integer IDs, with no navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SollaDex.Data
{
    [Table("Content")]
    public class ContentEntity
    {
        [Key]
        public int ContentID { get; set; }
        public int BrandID { get; set; }
        public int ColumnTypeID { get; set; }
        public string ContentName { get; set; }
        //用户自建字库的账户名
        public string Owner { get; set; }
    }
}
