using System;

namespace ZalleDor
{
    public static class MainWorker
    {
        // This program's settings folder; the companion logger's folder stands beside it.
        public static string userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\All-Asian-DX";
    }
}
