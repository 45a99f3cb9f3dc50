/*
 * Loads a comma-delimited watch list of callsigns and descriptions into a shared static list, then
 * answers lookups against it. OpenWatchListFile derives a folder from the user settings path and
 * reads WatchList.txt there, replacing the list's contents. The search methods match calls exactly
 * and case-sensitively, so they find nothing until the file is loaded. DXSpotsListACLog holds a
 * second list of the same record type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public class WatchListRecords
    {
        public WatchListRecords()
        { }

        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();

    }

    public class VariablesWatchListRecords
    {

        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {
        public DXSpotsListACLog()
        { }

        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }

    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string watchListFile = MainWorker.userPathSettings;
                // If that folder name is absent from the path, Replace leaves it unchanged.
                watchListFile = watchListFile.Replace("VA-QSO-Party-OutOfState", "ACLog");

            if (!ApplicationPath.DirectoryExists(watchListFile))
            {
                return;
            }

            watchListFile += @"\WatchList.txt";

            try
            {
                // Clearing comes before the existence check, so a missing file leaves the list
                // empty.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(watchListFile))
                {

                    foreach (string linein in FileFunctions.ReadAsciiFile(watchListFile, true)) //read the watch list file in
                    {
                        // add the literal records add into the list
                        VariablesWatchListRecords Details = new VariablesWatchListRecords();

                        // A line with fewer than two fields throws into the catch, keeping only
                        // records added before it.
                        List<string> Data = StringFunctions.ParseCommaDelimitedData(linein);
                        Details.Call = Data[0];
                        Details.Description = Data[1];

                        WatchListRecords.WatchlistRecords.Add(Details);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static string SearchWatchList(string Callsign)
        {

            // Find returns the first match, so with duplicate calls the earliest line's
            // description wins.
            VariablesWatchListRecords Details = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

            if (Details != null)
            {
                    return Details.Description;

            }
            else
            {
                return "";
            }
        }

        public static bool SearchWatchListBool(string Callsign)
        {

            try
            {
                VariablesWatchListRecords Details = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

                if (Details != null)
                {
                        return true;
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                return false;
            }

        }

    }

}
