/*
 * Reads a text file as ASCII into a list of lines, optionally dropping blank ones.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(path, Encoding.ASCII))
            {
                // A whitespace-only line such as "  " counts as blank and is dropped, while kept
                // lines keep their own spacing.
                if (!skipBlankLines || line.Trim().Length > 0) { lines.Add(line); }
            }
            return lines;
        }
    }
}
