/*
 * Provides a callsign membership check that returns false for any callsign, ignoring its argument.
 */
using CefSharp;
using CefSharp.WinForms;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {

            return false;
        }

    }
}
