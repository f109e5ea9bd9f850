// Part of the Crystal Reports stand-in: writes a report's text lines as a PDF with PDFsharp, in
// DejaVu Sans embedded whole so that every Vietnamese mark survives, on as many pages as it takes.
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace CrystalDecisions.CrystalReports.Engine
{
    internal static class PdfExport
    {
        private const string FontFile = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";
        private const double Margin = 40;
        private const double LineHeight = 12;
        private const double PageWidth = 595;

        static PdfExport()
        {
            GlobalFontSettings.FontResolver = new DejaVuFontResolver();
        }

        internal static void Write(List<string> lines, string fileName)
        {
            XFont font = new XFont("DejaVu Sans", 9, XFontStyleEx.Regular,
                new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.EmbedCompleteFontFile));
            XGraphics measure = XGraphics.CreateMeasureContext(new XSize(PageWidth, 842), XGraphicsUnit.Point, XPageDirection.Downwards);
            using (PdfDocument document = new PdfDocument())
            {
                PdfPage page = null;
                XGraphics graphics = null;
                double y = 0;
                foreach (string line in lines)
                {
                    foreach (string piece in Wrap(line, font, measure))
                    {
                        if (page == null || y + LineHeight > page.Height.Point - Margin)
                        {
                            graphics?.Dispose();
                            page = document.AddPage();
                            graphics = XGraphics.FromPdfPage(page);
                            y = Margin;
                        }
                        graphics.DrawString(piece, font, XBrushes.Black, Margin, y + LineHeight, XStringFormats.Default);
                        y += LineHeight;
                    }
                }
                graphics?.Dispose();
                document.Save(fileName);
            }
        }

        /// <summary>Breaks a line at spaces (or inside a word too long for a line) to fit the page width.</summary>
        private static IEnumerable<string> Wrap(string line, XFont font, XGraphics measure)
        {
            double width = PageWidth - 2 * Margin;
            string rest = line;
            while (measure.MeasureString(rest, font).Width > width)
            {
                int cut = rest.Length - 1;
                while (cut > 1 && measure.MeasureString(rest.Substring(0, cut), font).Width > width)
                {
                    cut--;
                }
                int space = rest.LastIndexOf(' ', cut - 1);
                if (space > 0)
                {
                    cut = space;
                }
                yield return rest.Substring(0, cut);
                rest = "    " + rest.Substring(cut).TrimStart();
            }
            yield return rest;
        }

        private sealed class DejaVuFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                return new FontResolverInfo("DejaVuSans");
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(FontFile);
            }
        }
    }
}
