namespace Framework
{
    /// <summary>
    /// Licence stand-in: the real licence check cannot be had here, and this one accepts no key,
    /// so every run is in demo mode whatever key or licence data it is given.
    /// </summary>
    public sealed class LicenseManager
    {
        private readonly string name;

        public LicenseManager(string name, string productKey, string licenseData)
        {
            this.name = name;
        }

        public ProductDetails GetCurrentDetails()
        {
            return new ProductDetails(ApplicationState.kDemoMode, name);
        }
    }
}
