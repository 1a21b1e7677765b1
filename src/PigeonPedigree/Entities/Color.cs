/*
 * SQLite row for a colour name, keyed by an integer the database assigns.
 */
using SQLite;

namespace PigeonPedigree.Entities
{
    public class Color
    {
        [PrimaryKey, AutoIncrement]
        public int ColorId { get; set; }
        public string Name { get; set; }
    }
}
