/*
 * Holds one mutable, process-wide settings path under the user's Documents folder, which the tests
 * reassign.
 */
using System;

namespace ZalleDor
{
    public static class MainWorker
    {
        public static string userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\VA-QSO-Party-OutOfState";
    }
}
