/*
 * Declares a contract for producing a string from INI data, guided by a formatting configuration.
 */
using IniParser.Configuration;

namespace IniParser.Format
{
    public interface IIniDataFormatter
    {
        string Format(IniData iniData, IniFormattingConfiguration format);
    }
}
