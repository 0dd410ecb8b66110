// Stand-in for Gios' PDF merger (Gios.PDF.SplitMerge, which no registry serves): PdfParser and PdfMerger, only
// the members toPdfMerge calls. The pages are imported and written by PDFsharp.
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Gios.PDF.SplitMerge
{
    public class PdfParser
    {
        internal PdfDocument _document;

        /// <summary>Reads the whole PDF, so the stream may be closed afterwards.</summary>
        public static PdfParser Parse(Stream in_stream)
        {
            return new PdfParser { _document = PdfReader.Open(in_stream, PdfDocumentOpenMode.Import) };
        }
    }

    public class PdfMerger
    {
        private readonly Stream _output;
        private readonly PdfDocument _document = new PdfDocument();

        public PdfMerger(Stream in_output)
        {
            _output = in_output;
        }

        /// <summary>Appends the pages given by 0-based number (those that exist), or all pages when null.</summary>
        public void Add(PdfParser in_parser, int[] in_pages)
        {
            PdfDocument source = in_parser._document;
            if (in_pages == null)
            {
                for (int i = 0; i < source.PageCount; i++) _document.AddPage(source.Pages[i]);
                return;
            }
            foreach (int i in in_pages)
                if (i >= 0 && i < source.PageCount) _document.AddPage(source.Pages[i]);
        }

        /// <summary>Writes the merged PDF to the stream and closes it (with no page added, the stream is only closed).</summary>
        public void Finish()
        {
            if (_document.PageCount > 0)
                _document.Save(_output, true);
            else
                _output.Close();
        }
    }
}
