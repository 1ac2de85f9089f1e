// Stand-in for the vendor's licence check, which is not part of these sources.
// It keeps the check in FrmMain_Load in force: no registration is ever found and
// every registration code is refused, so a started copy shows the register dialog
// and then closes. Only the members FrmMain calls are here.
using System;
using System.Security.Cryptography;
using System.Text;

namespace LociScan
{
    public class License
    {
        // The machine code shown in the register dialog, derived from this machine.
        public string Guid
        {
            get
            {
                using (MD5 md5 = MD5.Create())
                {
                    byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + Environment.ProcessorCount));
                    return BitConverter.ToString(hash, 0, 8).Replace("-", "");
                }
            }
        }

        // No registration is stored by this stand-in.
        public bool checkCode()
        {
            return false;
        }

        // Refuses every code: returns 1 only for an accepted code, and none is.
        public int registSoftware(string authCode, string guid)
        {
            return 0;
        }
    }
}
