/*
 * Rewrites list items from the first argument's file as one-line "* " bullets in the second
 * argument's file.
 */
namespace ListParser
{
    using System.Text.RegularExpressions;

    internal class Program
    {
        public Program()
        {
        }

        private static void Main(string[] args)
        {
            var data = "";
            using System.IO.StreamReader sr = new System.IO.StreamReader(args[0]);
            using System.IO.StreamWriter sw = new System.IO.StreamWriter(args[1]);

            // An item starts at a line beginning with "-", "  o ", "> " or a number from 1 to 99
            // followed by a period.
            Regex delimiter = new Regex("^-|^  o |^> |^[1-9][0-9]?\\.", RegexOptions.Multiline | RegexOptions.Compiled);

            // Any run of whitespace becomes one space, which joins an item's wrapped lines.
            Regex newLineCleaner = new Regex("\\s+|\\s+\\n|\\n|\\r\\n");

            while (!sr.EndOfStream)
            {
                data += System.Convert.ToString((char)sr.Read());
            }

            var parts = delimiter.Split(data);

            // Index 0 holds the text before the first marker, so it is skipped.
            for (int i = 1; i < parts.Length; i++)
            {
                sw.WriteLine("* " + newLineCleaner.Replace(parts[i], " ").Trim());
            }

            sw.Close();
        }
    }
}
