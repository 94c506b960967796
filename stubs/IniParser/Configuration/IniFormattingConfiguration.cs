// Stand-in for IniParser 3's IniParser.Configuration.IniFormattingConfiguration, named by the vendored
// IIniDataFormatter. No served package has it; nothing in the program formats INI data.
namespace IniParser.Configuration
{
    /// <summary>
    /// Empty here, while IniParser's class holds the formatting options.
    /// </summary>
    public class IniFormattingConfiguration
    {
    }
}
