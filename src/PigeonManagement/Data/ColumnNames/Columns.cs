/*
 * Keeps fixed column header texts, in Turkish, as constants so every use of a column shares one
 * spelling.
 */
namespace PigeonManagement.Data.ColumnNames
{
    public static class Columns
    {
        public const string BandNumberValue = "Marka";
        public const string Color = "Renk";
        public const string Sex = "Cinsiyet";
        public const string BirthYear = "Doğum Yılı";
        public const string FatherDisplay = "Baba";
        public const string MotherDisplay = "Anne";
    }
}
