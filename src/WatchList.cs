/*
 * Loads a watch list of callsigns and descriptions from a WatchList.txt file in a sibling settings
 * folder into a shared static list, and answers lookups against that list. OpenWatchListFile must
 * run before the searches, which only read the list and find nothing until it is filled. Each file
 * line is split on commas into a call and a description. Lookups match the call by exact,
 * case-sensitive string equality.
 */
using CefSharp;
using CefSharp.WinForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
           //  open watchlist callsign file for ACLog compatibility            
           string tempPath = MainWorker.userPathSettings;
           // The folder path is derived by swapping the All-Asian-DX folder name for ACLog; a path
           // without that name is left unchanged.
           tempPath = tempPath.Replace("All-Asian-DX", "ACLog");
           // A missing folder returns before the clear below, so any previously loaded list is
           // kept.
           if (!ApplicationPath.DirectoryExists(tempPath)) { return; }
           tempPath += "\\WatchList.txt";
           try
           {
               // Clearing first makes a reload replace the list; if reading then fails, the list
               // keeps only the lines read so far and the error is shown in a message box.
               WatchListRecords.WatchlistRecords.Clear();
               if (ApplicationPath.FileExists(tempPath))
               {
                   foreach (string line in FileFunctions.ReadAsciiFile(tempPath, true))
                   {
                       VariablesWatchListRecords Record = new VariablesWatchListRecords();
                       List<string> strValues = StringFunctions.ParseCommaDelimitedData(line);
                       Record.Call = strValues[0];
                       Record.Description = strValues[1];
                       WatchListRecords.WatchlistRecords.Add(Record);
                   }
               }
           }
           catch (Exception XCP)
           {
               MessageBox.Show(XCP.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
           }
       }
        
        public static string SearchWatchList(string Callsign)
        {
            // Find returns the first match, so a duplicated call yields its first description, and
            // no match yields an empty string.
            VariablesWatchListRecords Record = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            if (Record != null)
            {
                return Record.Description;
            }
            else { return ""; }
        }

        public static Boolean SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords Record = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
                if (Record != null)
                {
                    return true;
                }
                else { return false; }
            }
            catch { return false; }
        }
    }
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call, Description;
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
