using System;
using System.Windows.Forms;

using System.Runtime.InteropServices;

namespace TalriRia
{
	// The WinAPI-functions will be declared manually in this example.
	internal struct clsTalriRia
	{
	    public static int SPI_SETDESKWALLPAPER;
        public static int SPIF_UPDATEINIFILE;
        public static int SPIF_SENDWININICHANGE;

        public static unsafe char * path;

        /// <summary>
        /// CharSet.Ansi selects the ANSI entry point, so path must point to a null-terminated
        /// single-byte string.
        /// </summary>
        [DllImport("USER32.DLL", EntryPoint="SystemParametersInfo", CharSet= CharSet.Ansi, SetLastError=true)]
        public static extern unsafe int SystemParametersInfo(int uAction, int uParam, sbyte *lpvParam, int fuWinIni);

        public static int result;

        public static unsafe void setWallpaper(sbyte * path)
        {
            try 
            {
                // Flags are OR'd: 1 | 2 = 3, so the choice is written to the user profile and
                // other programs are told of the change. The return value, non-zero on success, is
                // kept in result.
                result = SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, path, SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
            }
            catch(Exception)
            {
            }
            finally
            {

            }
        }

        public static int A;
        public static int R;
        public static int G;
        public static int B;

        /// <summary>
        /// The static constructor sets these values before any member is first used.
        /// </summary>
        static clsTalriRia()
        {
            SPIF_SENDWININICHANGE = 2;
            SPIF_UPDATEINIFILE = 1;
            SPI_SETDESKWALLPAPER = 20;
        }

    }
}
