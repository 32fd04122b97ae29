namespace Framework
{
    /// <summary>
    /// The state the licence puts the application in.
    /// </summary>
    public enum ApplicationState
    {
        Development,
        BetaMemberOnly,
        kDemoMode
    }
}
