/*
 * Carries the main folder path, version and ERP of one installation, plus a helper that turns an
 * enum value into its Description attribute text.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace MidaNo
{
    public class SetupSystemInfo
    {
        public string MainFolderPath { get; set; }
        public string Version { get; set; }
        public Erp Erp { get; set; }

        public override string ToString()
        {
            string result;
            // Shows the parent of MainFolderPath; for example "C:\X\Y" gives "C:\X".
            result = Path.GetDirectoryName(MainFolderPath);
            return result;
        }

        public static string GetString(Enum value)
        {
            string result;
            // Reads the attribute from the enum field named by value.ToString().
            var descriptionAttributes = (DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (descriptionAttributes != null && descriptionAttributes.Length > 0)
                result = descriptionAttributes[0].Description;
            else
                result = value.ToString();
            // Falls back to the member name when no Description is present.
            return result;
        }
    }
}
