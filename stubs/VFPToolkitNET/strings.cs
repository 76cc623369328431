// A small working replacement for the VFPToolkitNET assembly, which this machine can't get.
// It holds only the three methods of VFPToolkit.strings that LateBindingApp binds to late.
using System.IO;

namespace VFPToolkit
{
    public class strings
    {
        /// <summary>Returns the character's code.</summary>
        public int Asc(char character)
        {
            return character;
        }

        /// <summary>Writes the text to the file, replacing what it held.</summary>
        public void StrToFile(string text, string fileName)
        {
            File.WriteAllText(fileName, text);
        }

        /// <summary>Returns the file's text; throws when there is no such file.</summary>
        public string FileToStr(string fileName)
        {
            return File.ReadAllText(fileName);
        }
    }
}
