using System.IO;

namespace welnerio.NDoc
{
    /// <summary>
    /// Един документ в каталога на PdfViewerForm.
    /// </summary>
    public class PdfViewerFormDocumentCatalogItem
    {
        public int ImageIndex { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public Stream Ms { get; set; }
    }
}
