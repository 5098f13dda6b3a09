/*
 * Keeps process-wide values in static fields, so every caller reads and writes one shared copy
 * rather than per-instance state.
 */
namespace Evlavo.App_Code
{
    public static class ClassSession
    {
        public static string fyear = "";
        public static string companyname = "";
        public static string Designation = "";
        public static string Uname = "";
        public static string LastLoginTime = "";
        public static string EMP = "";
        public static string WINPOINT = "";
        public static string FWINPOINT = "";
        public static bool UpdateGame = true;
        public static string SessionId = "";
        public static string OldId = "";
        public static bool Gameexit = true;
        /// <summary>
        /// Starts as "0.00" rather than empty, unlike the other string fields.
        /// </summary>
        public static string LastAmount = "0.00";
        /// <summary>
        /// A fresh Form is built when the class initializes, before any code replaces it.
        /// </summary>
        public static System.Windows.Forms.Form F = new System.Windows.Forms.Form();
    }
}
