using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Lamination_PRO
{
    /// <summary>
    /// Every entry point loads WTPInstall.dll on its first call, so a missing DLL only fails with
    /// DllNotFoundException there. The Cdecl convention must match the native exports, or the stack
    /// is corrupted. Strings are marshaled as ANSI, so characters outside the current code page are
    /// lost. For WTPGetLicenseKey, licenseKeySize must not exceed the StringBuilder's capacity,
    /// because the native side writes into that buffer. The int results are passed back raw, not
    /// converted to bool.
    /// </summary>
    class WTPInstall
    {
        /// <summary>
        /// Returns whether or not the product has been validated
        /// </summary>
        /// <remarks>Product is validated by either through registration with a valid code or is an evaluation version that has not yet run out</remarks>
        /// <param name="appCode">Product ID Code</param>
        /// <returns>TRUE/FALSE</returns>
        [DllImport("WTPInstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int WTPIsValidKey([In]int appCode);

        /// <summary>
        /// Returns whether or not the installation has been locked
        /// </summary>
        /// <param name="appCode">Product ID Code</param>
        [DllImport("WTPInstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int WTPIsLocked([In]int appCode);

        /// <summary>
        /// Returns whether or not the installation is an evaluation
        /// </summary>
        /// <param name="appCode">Product ID Code</param>
        [DllImport("WTPInstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int WTPIsEval([In]int appCode);

        /// <summary>
        /// Returns the number of days left in an evaluation
        /// </summary>
        /// <param name="appCode">Product ID Code</param>
        [DllImport("WTPInstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int WTPTrialDaysLeft([In]int appCode);

        /// <summary>
        /// Sets the registration key for the product. Generates a "Not Valid" error if an invalid key is passed as a parameter
        /// </summary>
        /// <param name="appCode">Product ID Code</param>
        /// <param name="licenseKey">License Key for the product</param>
        [DllImport("WTPInstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void WTPSetLK([In]int appCode, [In, MarshalAs(UnmanagedType.LPStr)]string licenseKey);

        /// <summary>
        /// Returns the registration key for the product and returns it in the licenseKey parameter
        /// </summary>
        /// <param name="appCode">Product ID Code</param>
        /// <param name="licenseKey">StringBuilder that will contain the License Key on return</param>
        /// <param name="licenseKeySize">Length of the StringBuilder object</param>
        [DllImport("WTPInstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void WTPGetLicenseKey([In]int appCode, StringBuilder licenseKey, int licenseKeySize);
    }
}
