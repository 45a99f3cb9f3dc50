/*
 * Reads a whole file as ASCII lines and can drop lines that are empty or whitespace-only.
 */
using System.IO;
using System.Linq;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static string[] ReadAsciiFile(string fileName, bool skipBlankLines)
        {
            // Under ASCII decoding, bytes above 127 come back as '?'.
            return File.ReadAllLines(fileName, Encoding.ASCII).Where(line => !skipBlankLines || line.Trim() != "").ToArray();
        }
    }
}
