// Stand-in for IniParser 3's IniParser.IniData, named by the vendored IIniDataFormatter. The served package
// (ini-parser-netstandard 2.5.3) has IniParser.Model.IniData instead, which the program uses to read maker3.ini.
namespace IniParser
{
    public class IniData
    {
    }
}
