/*
 * Turns an exported PDF back into text lines for assertions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TelreRix.PrintContracts;
using UglyToad.PdfPig;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;
using Xunit;

namespace TelreRix.Tests
{
    /// <summary>Reads a PDF's text back, one trimmed entry per printed line.</summary>
    internal static class PdfText
    {
        /// <summary>Exports to a new temporary file, checks the result, and returns the PDF's lines.</summary>
        internal static async Task<List<string>> Export<TResult>(Func<string, Task<TResult>> export)
            where TResult : PrintResult<TResult>, new()
        {
            // A fresh GUID-named path means runs never collide.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            TResult result = await export(path);
            Assert.True(result.Succeeded, result.Error);
            // The result must report the same path it was given.
            Assert.Equal(path, result.FilePath);
            List<string> lines = Lines(path);
            // This runs only if the assertions above pass, because a failed assertion throws
            // first.
            File.Delete(path);
            return lines;
        }

        internal static List<string> Lines(string path)
        {
            using (PdfDocument document = PdfDocument.Open(path))
            {
                // Pages are read in order, and each page's text is split on newlines and trimmed.
                // Blank lines stay as empty entries.
                return document.GetPages()
                    .SelectMany(page => ContentOrderTextExtractor.GetText(page).Split('\n'))
                    .Select(line => line.Trim())
                    .ToList();
            }
        }
    }
}
