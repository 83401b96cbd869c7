namespace ToolManagerStandalone
{
    /// <summary>
    /// Outcome of the licence server check (LicenseManagement.IsLicenseServerValid), after the
    /// user's answers to its prompts.
    /// </summary>
    enum LicenseServerResponse
    {
        CLOSE_APPLICATION,
        IGNORE_SERVER,
        LICENSE_GRANTED,
        NO_AVAILABLE_LICENSE_ON_SERVER,
        LICENSE_ERROR
    }
}
