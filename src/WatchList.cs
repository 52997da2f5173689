/*
 * Loads a watch list of callsigns and descriptions from a text file into one static list, then
 * answers exact-callsign lookups against it. OpenWatchListFile fills the list, and both search
 * methods read it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography;
namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }

    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string fileName = MainWorker.userPathSettings;
            // The file lives in a sibling folder, so an "IL-QSO-Party" segment in the settings
            // path becomes "ACLog", for example C:\Logs\IL-QSO-Party to C:\Logs\ACLog.
            fileName = fileName.Replace("IL-QSO-Party", "ACLog");
            // A missing folder returns before the Clear below, so any records already loaded stay.
            if(!ApplicationPath.DirectoryExists(fileName))
            {
                return;
            }
            fileName = fileName + "\\WatchList.txt";
            try
            {
                // Clearing first makes a reload replace the list rather than append to it. If the
                // file is absent, the list ends up empty.
                WatchListRecords.WatchlistRecords.Clear();
                if(ApplicationPath.FileExists(fileName))
                {
                    List<string> lines = FileFunctions.ReadAsciiFile(fileName,true);
                    foreach(string line in lines)
                    {
                        VariablesWatchListRecords record = new VariablesWatchListRecords();
                        // Only the first two fields are used. A line with fewer than two fields
                        // throws at fields[1], and the catch shows the message while keeping the
                        // records added before that line.
                        List<string> fields = StringFunctions.ParseCommaDelimitedData(line);
                        record.Call = fields[0];
                        record.Description = fields[1];
                        WatchListRecords.WatchlistRecords.Add(record);
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            // Matching is exact and case-sensitive. Find returns the first record, so for a
            // duplicate call the earliest line's description wins.
            VariablesWatchListRecords result = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            if(result != null)
            {
                return result.Description;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Reports only whether the callsign is present. Any exception during the search gives
        /// false.
        /// </summary>
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords results = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
                if (results != null)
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

    public class WatchListRecords
    {
        /// <summary>
        /// Holds records in file order.
        /// </summary>
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
