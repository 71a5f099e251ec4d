/*
 * Row of the ColumnType table: the key ColumnTypeID and the type's name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SollaDex.Data
{
    [Table("ColumnType")]
    public class ColumnTypeEntity
    {
        [Key]
        public int ColumnTypeID { get; set; }
        public string ColumnTypeName { get; set; }
    }
}
