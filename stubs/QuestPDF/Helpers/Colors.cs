// Stands in for QuestPDF (not served here): the named colours ReportDocument.cs uses, as "#RRGGBB" strings
// (Material Design palette values).
namespace QuestPDF.Helpers
{
    public static class Colors
    {
        public static class Blue
        {
            public const string Medium = "#2196F3";
            public const string Lighten3 = "#90CAF9";
        }

        public static class Grey
        {
            public const string Lighten2 = "#E0E0E0";
            public const string Lighten3 = "#EEEEEE";
        }

        public const string Black = "#000000";
    }
}
