/*
 * Wraps two native calls that set and read a pair of on/off flags, converting between bool and the
 * ints the native side uses. Each public method returns true only when the native result is
 * nonzero; if the call throws, it shows the error in a message box and returns false.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace SoundUtil
{
    public class SoundUtilWrapper
    {
        const string DLLNAME = "SoundUtilCPP64.dll";

        /// <summary>
        /// The native entry points use cdecl and int flags; the public bool methods overload these
        /// names.
        /// </summary>
        [DllImport(DLLNAME, CallingConvention = CallingConvention.Cdecl)]
        private extern static int SetRogaICP(int bICP1, int bICP2);

        [DllImport(DLLNAME, CallingConvention = CallingConvention.Cdecl)]
        private extern static int GetRogaICP(ref int bICP1, ref int bICP2);

        public static bool SetRogaICP(bool bICP1, bool bICP2)
        {
            bool bOk = false;
            try
            {
                // Maps true to 1 and false to 0.
                bOk = SetRogaICP(bICP1 ? 1 : 0, bICP2 ? 1 : 0) != 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("SoundUtil.SetRogaICP(ICP1 " + (bICP1 ? "ON" : "OFF") + ", ICP2 " + (bICP2 ? "ON" : "OFF") + ")...Failed:" +
                    "\n\n" + ex.Message,
                    "Accessing " + DLLNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            return bOk;
        }
        public static bool GetRogaICP(ref bool bICP1, ref bool bICP2)
        {
            bool bOk = false;
            try
            {
                int iICP1 = 0;
                int iICP2 = 0;
                // If this throws, the caller's ref flags keep their old values; otherwise they are
                // set even when the result is 0.
                bOk = GetRogaICP(ref iICP1, ref iICP2) != 0;
                bICP1 = iICP1 != 0;
                bICP2 = iICP2 != 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("SoundUtil.GetRogaICP()...Failed:" +
                    "\n\n" + ex.Message,
                    "Accessing " + DLLNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bOk;
        }
    }
}
