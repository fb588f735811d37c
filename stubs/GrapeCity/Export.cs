// Stands in for GrapeCity ActiveReports' PDF export (GrapeCity.ActiveReports.Export.Pdf.Section).
// How far it goes: the settings are taken, but Export says plainly that the report renderer is not
// present, since this stand-in draws nothing that could be written to a PDF.
using System;
using GrapeCity.ActiveReports.Document;

namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
    public enum ImageQuality
    {
        Highest
    }

    /// <summary>
    /// Writes a run document to a PDF file.
    /// </summary>
    public class PdfExport
    {
        public bool ConvertMetaToPng { get; set; }
        public int ImageResolution { get; set; }
        public ImageQuality ImageQuality { get; set; }

        public void Export(SectionDocument document, string filePath)
        {
            throw new NotSupportedException("The ActiveReports renderer is not present: \"" + document.Name + "\" cannot be exported to " + filePath + ".");
        }
    }
}
