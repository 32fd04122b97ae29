/*
 * Builds one LicenseManager, shared statically, from a resolved string, the product key and
 * license data, and records the executable path; the class cannot be instantiated.
 */
using System.Windows.Forms;
using Framework;

public sealed partial class LicenseHost
{
    private static LicenseManager licenseManager;
    private static string executablePath;

    static LicenseHost()
    {
        licenseManager = new LicenseManager(StringResolver.ResolveString(-1527245068), GetProductKey(), GetLicenseData());
        executablePath = Application.ExecutablePath;
    }

    private LicenseHost()
    {
    }
}
