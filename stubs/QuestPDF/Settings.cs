// Stands in for QuestPDF (not served here): the library-wide settings that ReportDocument's caller sets.
using QuestPDF.Infrastructure;

namespace QuestPDF
{
    /// <summary>
    /// Library-wide settings. The licence type must be chosen before a document is generated.
    /// </summary>
    public static class Settings
    {
        public static LicenseType? License { get; set; }
    }
}
