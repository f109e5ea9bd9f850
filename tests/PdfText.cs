using System.Collections.Generic;
using System.Linq;
using UglyToad.PdfPig;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace TelreRix.Tests
{
    /// <summary>Reads a PDF's text back, one trimmed entry per printed line.</summary>
    internal static class PdfText
    {
        internal static List<string> Lines(string path)
        {
            using (PdfDocument document = PdfDocument.Open(path))
            {
                return document.GetPages()
                    .SelectMany(page => ContentOrderTextExtractor.GetText(page).Split('\n'))
                    .Select(line => line.Trim())
                    .ToList();
            }
        }
    }
}
