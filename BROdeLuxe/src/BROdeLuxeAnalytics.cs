using System;
using Utility.ModifyRegistry;

using Microsoft.Win32;

namespace BROdeLuxe
{
    /// <summary>
    /// Builds a plain-text report of three HKCU subkeys: usage counters, menu clicks, then recent
    /// files.
    /// </summary>
    public class BROdeLuxeAnalytics
    {
        public static string ReportBROdeLuxeAnalytics()
        {
            Logger.LogEvent("   BROdeLuxe.BROdeLuxeAnalytics.ReportBROdeLuxeAnalytics launched!");

            string reportStr = "BROdeLuxeAnalytics:" + Environment.NewLine;

            // Only SubKey from this object is used; each read opens Registry.CurrentUser directly.
            ModifyRegistry moReg = new ModifyRegistry
            {
                BaseRegistryKey = Registry.CurrentUser,
                SubKey = @"SOFTWARE\BROdeLuxe\BROAnalytics"
            };

            // open the sub key for reading
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(moReg.SubKey))
            {
                // get all the value names and add their data to the report
                if (rk != null)
                {
                    // A missing subkey is skipped, so the report can hold just the heading line.
                    foreach (string name in rk.GetValueNames())
                    {
                        // Values are listed in whatever order the registry returns them, as name:
                        // data, one per line.
                        reportStr += name + ": " + rk.GetValue(name) + Environment.NewLine;
                    }
                }
            }

            moReg.SubKey = @"SOFTWARE\BROdeLuxe\MenuClicks";

            // open the sub key for reading
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(moReg.SubKey))
            {
                // get all the value names and add their data to the report
                if (rk != null)
                {
                    foreach (string name in rk.GetValueNames())
                    {
                        reportStr += name + ": " + rk.GetValue(name) + Environment.NewLine;
                    }
                }
            }

            moReg.SubKey = @"SOFTWARE\BROdeLuxe\RecentFiles";

            // open the sub key for reading
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(moReg.SubKey))
            {
                // get all the value names and add their data to the report
                if (rk != null)
                {
                    foreach (string name in rk.GetValueNames()) {
                        // Recent files get a "Recent File " prefix so their bare value names stand
                        // apart from the counters above.
                        reportStr += "Recent File " + name + ": " + rk.GetValue(name) + Environment.NewLine;
                    }
                }
            }

                return reportStr;
        }
    }
}
