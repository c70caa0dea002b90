/*
 * Loads replacement UI strings for the Infragistics grid and print preview from text files in the
 * ResStrs folder beside the executable.
 */
namespace pgraph.Portal
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using Infragistics.Shared;
    using Infragistics.Win.Printing;
    using Infragistics.Win.UltraWinGrid;

    public static class ResStrings
    {
        // Methods
        private static void GetAndSetStrings(ResourceCustomizer rc, string fileName)
        {
            // Reads the file with the system default encoding; a missing file makes ReadAllLines
            // throw.
            string[] strArray = File.ReadAllLines(fileName, Encoding.Default);
            foreach (string str in strArray)
            {
                // Each line is key;value. Lines without a semicolon are skipped, and fields after
                // the second are ignored.
                string[] strArray2 = str.Split(new char[] { ';' });
                if (strArray2.Length < 2)
                {
                    continue;
                }
                rc.SetCustomizedString(strArray2[0], strArray2[1]);
            }
        }

        public static void SetResourceStrings()
        {
            string fileName = Application.StartupPath + @"\ResStrs\";
            GetAndSetStrings(Infragistics.Win.UltraWinGrid.Resources.Customizer, fileName + "WinGridResStrs.str");
            GetAndSetStrings(Infragistics.Win.Printing.Resources.Customizer, fileName + "WinPrintPrevResStrs.str");
        }
    }
}
