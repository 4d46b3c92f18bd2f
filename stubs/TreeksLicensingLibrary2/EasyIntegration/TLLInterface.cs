// Stand-in for the licensing library's interface and its licence server (see README). There is no
// server here: no licence is ever found, and every activation or registration is refused.
namespace TreeksLicensingLibrary2.EasyIntegration
{
    public static class TLLDictionary
    {
        public enum LicenseStatus
        {
            Success,
            Error
        }
    }

    /// <summary>The licence a TLLInterface has found; the stand-in never finds one.</summary>
    public class License
    {
        public bool IsDemo { get; }

        public string OwnerName { get; }
    }

    public class TLLInterface
    {
        private const string NoServer = "the licence server cannot be reached (stand-in)";

        public TLLInterface(byte[] publicKey, string applicationId, bool checkOnStart)
        {
            HWID = new HardwareID();
        }

        public License MyLicense
        {
            get { return null; }
        }

        public HardwareID HWID { get; private set; }

        public string ActivateTrial(string details)
        {
            return Refuse("trial not activated: " + NoServer);
        }

        public string ActivateHWID()
        {
            return Refuse("hardware id " + HWID.get_ActualHardwareID(true) + " not activated: " + NoServer);
        }

        public string ActivateSerial(string serial, string name, string email, string company)
        {
            return Refuse("serial key '" + serial + "' not activated: " + NoServer);
        }

        public string Register(string licenseFile)
        {
            return Refuse("licence file '" + licenseFile + "' not registered: " + NoServer);
        }

        private static string Refuse(string reason)
        {
            return TLLDictionary.LicenseStatus.Error + ": " + reason;
        }
    }
}
