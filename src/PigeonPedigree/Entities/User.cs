/*
 * SQLite row holding only an integer key the database assigns.
 */
using SQLite;

namespace PigeonPedigree.Entities
{
    public class User
    {
        [PrimaryKey, AutoIncrement]
        public int UserId { get; set; }
    }
}
