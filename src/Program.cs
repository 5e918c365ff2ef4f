using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WindowsFormsApplication1
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのエントリ ポイント。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }

    /// <summary>
    /// SetFileName must be called before any read or write, since m_strIniFilNam starts out null.
    /// </summary>
    class IniFile
    {
        // -----------------------------------------------------------------
        // <summary>
        //  Ini file control class
        // </summary>
        // -----------------------------------------------------------------

        // ****************/
        // *** Variable ***/
        // ****************/

        // --- Constant ---
        private const int BUFF_LEN = 256;

        // --- WinAPI declaration ---
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileString")]
        public static extern uint GetPrivateProfileString(     // Returns the number of characters copied to the
                                                               // buffer (except null-characters). Not less than 0.
            string strSection,                                 // Section name
            string strEntry,                                   // Item name
            string strDefault,                                 // Default Contents
            System.Text.StringBuilder sbfBuff,                 // Output buffer
            uint uitSize,                                      // Output buffer size
            string strFilNam);                                 // Ini file name

        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileString")]
        public static extern uint WritePrivateProfileString(
            // If the function successfully copies the string to the ini file, the return value is nonzero.
            string strSection,
            // Pointer to a null-terminated string containing the name of the section to which the string will be copied.
            // If the section does not exist, it is created. The name of the section is case-independent;
            // the string can be any combination of uppercase and lowercase letters.

            string strEntry,
            // Pointer to a null-terminated string containing the name of the entry to be associated with the value.
            // If the entry does not exist in the specified section, it is created.
            // The name of the entry is case-independent;
            // the string can be any combination of uppercase and lowercase letters.
            // To delete an existing entry, set this parameter to NULL.

            string strVal,
            // Pointer to a null-terminated string to be written to the file.
            // To delete an existing entry, set this parameter to NULL.

            string strFilNam);
        // Pointer to a null-terminated string that specifies the ini file.
        // If this parameter does not contain a full path to the file,
        // the system searches for the file in the Windows directory.

        // ***********
        // * Methods *
        // ***********
        // --- Set ini file name        ---
        // strFilNam == ""       : Default(Shared application data folder)
        // strFilNam == Full path: Full path is specified
        public void SetFileName(string strFilNam = "")
        {
            // Only the empty string selects the default location; a null path skips this branch
            // and is stored as the file name.
            if (strFilNam == "")
            {   // Create the target directory.
                string strDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                strDir += "\\Fp30_Loader";
                // CreateDirectory does nothing if the folder already exists, so calling this on
                // every start is fine; the INI file itself is created by the first write.
                Directory.CreateDirectory(strDir);

                // Full path file name
                m_strIniFilNam = strDir + "\\Fp30_Loader.ini";
            }
            else
            {   // Full path
                // A relative name is not resolved here; the profile API would look for it in the
                // Windows directory, not the working directory.
                m_strIniFilNam = strFilNam;
            }
        }

        // --- Get string from ini file ---
        public string GetIniString(
            string strSection,                                 // Section name
            string strEntry,                                   // Item name
            string strDefault = "")                            // Default value
        {
            // The buffer holds BUFF_LEN (256) characters, so longer stored values come back cut
            // short; Capacity is passed so the API never writes past it.
            System.Text.StringBuilder _sbfBuff = 
                new System.Text.StringBuilder(BUFF_LEN);
            // The return count is ignored; a missing file, section or entry all yield strDefault,
            // so callers cannot tell them apart.
            GetPrivateProfileString(   // Search ini file and get string.
                strSection, strEntry, strDefault,
                _sbfBuff, Convert.ToUInt32(_sbfBuff.Capacity),
                m_strIniFilNam);
            return _sbfBuff.ToString();
        }

        // --- Set string to ini file   ---
        public void SetIniString(
            string strSection,                                 // Section name
            string strEntry,                                   // Item name
            string strVal)                                     // Set value
        {
            // A null strVal deletes the entry rather than writing an empty value; the
            // nonzero-on-success result is discarded, so write failures go unnoticed.
            WritePrivateProfileString(strSection, strEntry, strVal, m_strIniFilNam);
        }

        // ***************/
        // *** Variable ***/
        // ***************/
        // --- Full path file name ---
        private string m_strIniFilNam;  // Ini file name
    }
}
