/*
 * Declares static entry points into WTPInstall.dll, each called with the cdecl convention and
 * keyed by an integer application code, for querying and setting license state.
 */
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Lamination_PRO
{
    class WtpInstall
    {
        [DllImport("WTPInstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int WTPIsValidKey ([ In] int appCode);
        [DllImport("WTPInstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int WTPIsLocked([In] int appCode);
        [DllImport("WTPInstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int WTPIsEval([In] int appCode);
        [DllImport("WTPInstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int WTPTrialDaysLeft([In] int appCode);
        /// <summary>
        /// The key is marshalled as a null-terminated ANSI string.
        /// </summary>
        [DllImport("WTPInstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void WTPSetLK([In]int appCode, [In] [MarshalAs(UnmanagedType.LPStr)]string licenseKey); 
        /// <summary>
        /// The StringBuilder is marshalled as a writable character buffer, so create it with a
        /// capacity of at least licenseKeySize.
        /// </summary>
        [DllImport("WTPInstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void WTPGetLicenseKey([In] int appCode, System.Text.StringBuilder licenseKey, int licenseKeySize);
    }
}
