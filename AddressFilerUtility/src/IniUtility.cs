/*
 * Calls the Win32 private-profile functions to read and write key values in INI files, resolving
 * each file path against the process's current working directory first.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using AddressFilerConstant;

namespace AddressFilerUtility
{
    public class IniUtility
    {
        [DllImport(ProcedureConstant.KERNEL32_DLL)]
        public static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);

        [DllImport(ProcedureConstant.KERNEL32_DLL)]
        public static extern uint WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        public static string GetIniInfo(string section, string key, string filePath)
        {
            // The 2048-character buffer caps the returned value; a missing section or key yields
            // the empty default string.
            StringBuilder strBuilder = new StringBuilder(2048);
            // Path.Combine returns filePath unchanged when it is absolute, so only relative paths
            // depend on the current directory.
            filePath = Path.Combine(Directory.GetCurrentDirectory(), filePath);
            GetPrivateProfileString(section, key, string.Empty, strBuilder, (uint)strBuilder.Capacity, filePath);
            return strBuilder.ToString();
        }

        public static void WriteIni(string section, string key, string value, string filePath)
        {
            filePath = Path.Combine(Directory.GetCurrentDirectory(), filePath);
            WritePrivateProfileString(section, key, value, filePath);
        }

    }
}
