namespace ToolManagerStandalone
{
    /// <summary>
    /// Outcome of the search for a valid licence file (LicenseManagement.IsLicenseFileValid).
    /// </summary>
    enum LicenseFileResponse
    {
        LICENSE_VALID,
        LICENSE_INVALID,
        LICENSE_NOT_FOUND,
        LICENSE_ERROR
    }
}
