/*
 * Supplies shared settings: a database path under the user's personal folder, the database name, a
 * form title and a print key, with names built by Decode.
 */
using System;
using System.IO;

namespace a
{
    public static class Constant
    {
        public static string DbFile
        {
            get
            {
                var directory = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    Decode(""));
                // Creates the folder on each read if it is absent, so callers can open the file
                // directly.
                Directory.CreateDirectory(directory);
                return Path.Combine(directory, DatabaseName);
            }
        }

        public static string DatabaseName = Decode("");

        public const string FormPigeonEdit = "Güvercin Düzenle";

        public const string Print = "print";

        private static string Decode(string encoded)
        {
            int length = encoded.Length;
            char[] decoded = new char[length];
            for (int index = 0; index < decoded.Length; index++)
            {
                char current = encoded[index];
                // Each character's low byte is XORed with its distance from the end, and its high
                // byte with its index.
                byte low = (byte)(current ^ (length - index));
                byte high = (byte)((current >> 8) ^ index);
                decoded[index] = (char)((high << 8) | low);
            }
            return string.Intern(new string(decoded));
        }
    }
}
