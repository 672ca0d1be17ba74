/*
 * Static helpers for display text: one looks up a file extension's readable type description in
 * the Windows registry under HKEY_CLASSES_ROOT, and the other formats a byte count with a unit
 * scaled by powers of 1024.
 */
using System;
using Microsoft.Win32;

namespace TorbeVio.Classes
{
    public class GeneralFunctions
    {
        /// <summary>
        /// Finds the type of the file by its extension.
        /// </summary>
        /// <param name="ext">File extension, eg. .jpg (period required)</param>
        public static string GetFileType(string ext)
        {
            RegistryKey classesRoot = null;
            RegistryKey extKey = null;
            string fileType = "";

            try
            {
                classesRoot = Registry.ClassesRoot;
                extKey = classesRoot.OpenSubKey(ext);
                // GetValue returns ext itself when the extension key has no default value, so
                // comparing against ext tells whether the key names a class.
                if (extKey != null && (string)extKey.GetValue("", ext) != ext)
                {
                    string className = (string)extKey.GetValue("", ext);
                    extKey.Close();
                    // The extension key is closed before extKey is reused for the class key, whose
                    // default value holds the description, so only one handle is left for finally
                    // to close.
                    extKey = classesRoot.OpenSubKey(className);
                    if (extKey != null)
                    {
                        fileType = (string)extKey.GetValue("");
                    }
                    else
                    {
                        // Fallback built from the text after the last period, e.g. ".jpg" gives
                        // "JPG File"; with no period LastIndexOf returns -1, so the whole string
                        // is used.
                        fileType = ext.Substring(ext.LastIndexOf('.') + 1).ToUpper() + " File";
                    }
                }
                else
                {
                    fileType = ext.Substring(ext.LastIndexOf('.') + 1).ToUpper() + " File";
                }
                return fileType;
            }
            finally
            {
                // Runs on return and on exceptions, closing whichever key is still open.
                if (extKey != null)
                {
                    extKey.Close();
                }
                if (classesRoot != null)
                {
                    classesRoot.Close();
                }
            }
        }

        public static string BytesToSi(long input)
        {
            // Held as decimal so the divisions below keep their fractions instead of truncating as
            // long division would.
            decimal size = input;
            if (size < 1024)
            {
                return size + "B";
            }
            else if (size < 1048576)
            {
                // Example: 1536 bytes gives 1536 / 1024 = 1.5, rounded to two places, so the
                // result is "1.5KB".
                return Math.Round(size / 1024, 2).ToString() + "KB";
            }
            else if (size < 1073741824)
            {
                return Math.Round((size / 1024) / 1024, 2).ToString() + "MB";
            }
            else if (size < 1099511627776)
            {
                return Math.Round((size / 1024) / 1024 / 1024, 2) + "GB";
            }
            else
            {
                return input.ToString();
            }
        }
    }
}
