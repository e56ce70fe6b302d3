/*
 * Holds process-wide static values shared by startup and the main window: the launch version, the
 * archive name template, the URL prefix and the extraction folder. They are plain static fields
 * with no locking. Also turns byte counts into text with 1024-based units.
 */
using System;
using System.Windows;

namespace MeltaRex
{
    class AppEnvironment
    {
        private static string launchArgument = "";

        public static string GetLaunchArgument()
        {
            return launchArgument;
        }

        public static void SetLaunchArgument(string value)
        {
            launchArgument = value;
        }

        /// <summary>
        /// Starts as a template; once the main window substitutes {version}, the placeholder is
        /// gone and any later substitution changes nothing.
        /// </summary>
        private static string downloadFileName = "Update_{version}.zip";

        public static string GetDownloadFileName()
        {
            return downloadFileName;
        }

        public static void SetDownloadFileName(string value)
        {
            downloadFileName = value;
        }

        private static string downloadUrlPrefix = "https://updates.example/";

        public static string GetDownloadUrlPrefix()
        {
            return downloadUrlPrefix;
        }

        public static void SetDownloadUrlPrefix(string value)
        {
            downloadUrlPrefix = value;
        }

        public static string ExtractDirectory = ".\\_WindowsDownloaded";

        public static String FormatBytes(long byteCount, int decimalplaces = 1)
        {
            if (decimalplaces < 0) { throw new ArgumentOutOfRangeException("decimalplaces"); }
            if (byteCount < 0) { return "-" + FormatBytes(-byteCount, decimalplaces); }
            if (byteCount == 0) { return String.Format("{0:n" + decimalplaces + "} bytes", 0); }

            // The unit comes from the base-1024 logarithm, and a value that rounds to 1000 or more
            // moves up one unit: 1,048,000 bytes is 1023.4 KB, so it becomes 0.9994 MB, printed as
            // "1.0 MB".
            int i = (int)Math.Log(byteCount, 1024);
            decimal normalizedValue = (decimal)byteCount / (1L << (i * 10));
            if (Math.Round(normalizedValue, decimalplaces) >= 1000)
            {
                i += 1;
                normalizedValue /= 1024;
            }
            return String.Format("{0:n" + decimalplaces + "} {1}", normalizedValue, SizeUnits[i]);
        }

        public static readonly string[] SizeUnits = { "bytes", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };
    }
}
