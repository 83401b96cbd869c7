// Stands in for QuestPDF (not served here): the document and container interfaces ReportDocument.cs implements and uses.
namespace QuestPDF.Infrastructure
{
    /// <summary>
    /// A document: its metadata, its settings and the pages it composes.
    /// </summary>
    public interface IDocument
    {
        DocumentMetadata GetMetadata();
        DocumentSettings GetSettings();
        void Compose(IDocumentContainer container);
    }

    /// <summary>
    /// Receives the pages of a document (see Fluent.PageExtensions.Page).
    /// </summary>
    public interface IDocumentContainer
    {
    }

    /// <summary>
    /// A slot in the layout that takes exactly one child element.
    /// </summary>
    public interface IContainer
    {
    }

    public enum LicenseType
    {
        Community,
        Professional,
        Enterprise
    }

    public class DocumentMetadata
    {
        public static DocumentMetadata Default => new DocumentMetadata();
    }

    public class DocumentSettings
    {
        public static DocumentSettings Default => new DocumentSettings();
    }
}
