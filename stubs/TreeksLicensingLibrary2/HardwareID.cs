// Stand-in for the licensing library's hardware id (see README): an id computed from this machine.
using System;
using System.Security.Cryptography;
using System.Text;

namespace TreeksLicensingLibrary2
{
    public class HardwareID
    {
        public bool EnableMoreDistinctMode { get; set; }

        /// <summary>
        /// A hash of the machine name and processor count, and in the more distinct mode of the
        /// operating system's version too, written as four groups of hex digits.
        /// </summary>
        public string get_ActualHardwareID(bool moreDistinct)
        {
            string source = Environment.MachineName + "|" + Environment.ProcessorCount;
            if (moreDistinct || EnableMoreDistinctMode)
            {
                source += "|" + Environment.OSVersion.VersionString;
            }
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
            {
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(source));
            }
            string hex = BitConverter.ToString(hash, 0, 8).Replace("-", string.Empty);
            return string.Join("-", hex.Substring(0, 4), hex.Substring(4, 4), hex.Substring(8, 4), hex.Substring(12, 4));
        }
    }
}
