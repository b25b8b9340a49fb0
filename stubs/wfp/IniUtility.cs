// Stand-in for the client program (wfp.exe) that loads this back end: its INI helper, handing on
// to the ini-parser package.
using IniParser;
using IniParser.Model;

namespace wfp.classlibrary
{
    public class IniUtility
    {
        /// <summary>The value of key in section, or null when either is missing.</summary>
        public static string Read(string section, string key, string path)
        {
            IniData data = new FileIniDataParser().ReadFile(path);
            return data.Sections.ContainsSection(section) ? data[section][key] : null;
        }

        public static void Write(string section, string key, string value, string path)
        {
            FileIniDataParser parser = new FileIniDataParser();
            IniData data = parser.ReadFile(path);
            data[section][key] = value;
            parser.WriteFile(path, data);
        }
    }
}
