/*
 * SQLite row for one pigeon; apart from the auto-assigned key, every field is stored as text, the
 * year included.
 */
using SQLite;

namespace PigeonPedigree.Entities
{
    public class Pigeon
    {
        [PrimaryKey, AutoIncrement]
        public int PigeonId { get; set; }
        public string BrandNumber { get; set; }
        public string Category { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// Holds the father's band number rather than his key, so renaming a band means rewriting
        /// offspring rows.
        /// </summary>
        public string Father { get; set; }
        public string Genus { get; set; }
        public string Mother { get; set; }
        public string Note { get; set; }
        public string Owner { get; set; }
        public string Year { get; set; }
        public string Photo { get; set; }
    }
}
