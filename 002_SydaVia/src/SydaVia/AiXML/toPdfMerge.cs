using System;
using System.Collections.Generic;
using System.IO;
using Gios.PDF.SplitMerge;

namespace SydaVia.AiXML
{
    /// <summary>
    /// This class represents a merger for PDF files
    /// </summary>
    public class toPdfMerge
    {
        /// <summary>
        /// Adds parsed pdf content to pdf
        /// </summary>
        private Gios.PDF.SplitMerge.PdfMerger _pdfMerger;
        /// <summary>
        /// The pdf output stream
        /// </summary>
        private System.IO.Stream _MergeFile;
        /// <summary>
        /// Property for include all pages
        /// </summary>
        private bool _includeAllPages = false;
        /// <summary>
        /// Page selection string such as "1-3,5"; null is stored as empty.
        /// </summary>
        private string _pages;

        /// <summary>
        /// Get / Set whether all pages are included.
        /// true or false
        /// </summary>
        public bool IncludeAllPages
        {
            get
            {
                return _includeAllPages;
            }
            set
            {
                _includeAllPages = value;
            }
        }

        /// <summary>
        /// Get/ Set string value for selected pages
        /// </summary>
        public string Pages
        {
            get
            {
                return _pages;
            }
            set
            {
                if (value == null)
                    value = "";
                _pages = value;
            }
        }

        /// <summary>
        /// Page count or -1
        /// </summary>
        private int _pagecount = -1;
        /// <summary>
        /// The count is never set here, so it stays -1; include-all then selects every page.
        /// </summary>
        public int PageCount
        {
            get
            {
                return _pagecount;
            }
        }

        public toPdfMerge()
        {
        }

        /// <summary>
        /// 파일명 설정 하기.
        /// </summary>
        /// <param name="in_FileName"></param>
        /// <returns></returns>
        public bool setTargetFile(string in_FileName)
        {
            try
            {
                _MergeFile = new System.IO.FileStream(in_FileName, FileMode.Create, System.IO.FileAccess.Write);
                _pdfMerger = new Gios.PDF.SplitMerge.PdfMerger(_MergeFile);
                return true;
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message, "Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Merges another pdf file with the underlying pdf output stream
        /// </summary>
        /// <param name="in_path">The path to the pdf file to merge with</param>
        public void Add(string in_path)
        {
            // The source is opened read-only with shared read and is closed after each add.
            // Because of this, the same temp file can be rewritten for the next block.
            using (System.IO.Stream input_stream = new System.IO.FileStream(in_path, FileMode.Open,
                                                                System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                //Parse stream to pdf parser
                Gios.PDF.SplitMerge.PdfParser pdfParser = Gios.PDF.SplitMerge.PdfParser.Parse(input_stream);

                //Add parsed pdf to _pdfMerger with calculated page selection
                _pdfMerger.Add(pdfParser, CalculatePageSelection(true));
            }
        }

        /// <summary>
        /// Merge원본 없이 Merge파일만 있을 떄 파일을 닫아 준다.
        /// </summary>
        public void Close()
        {
            if (_MergeFile != null)
            {
                //Finish _pdfMerger and save PDF
                _pdfMerger.Finish();
            }
        }

        /// <summary>
        /// Calculates page selection
        /// </summary>
        /// <param name="checkIncludeAllPages">check include all pages</param>
        /// <returns>Selected page numbers</returns>
        public int[] CalculatePageSelection(bool checkIncludeAllPages)
        {
            //check if all pages are beeing used
            if (checkIncludeAllPages && IncludeAllPages)
            {
                // An unknown count gives null, which the merger takes as all pages.
                if (PageCount < 0)
                    return null;
                List<int> pages = new List<int>();
                for (int i = 0; i < PageCount; i++)
                {
                    pages.Add(i);
                }

                return pages.ToArray();
            }

            //check pages
            if (Pages == null)
                return null;

            try
            {
                List<int> selectedPages = new List<int>();
                foreach (string pageSet in Pages.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] range = pageSet.Split("-".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    if (range.Length > 2 || range.Length == 0)
                        break;

                    int begin = int.Parse(range[0].Trim());
                    int end = begin;

                    if (range.Length == 2)
                    {
                        end = int.Parse(range[1].Trim());
                        if (end < begin)
                            break;
                    }

                    //add selected page to list of pages
                    for (int i = begin; i <= end; i++)
                    {
                        selectedPages.Add(i - 1);
                    }
                }

                return selectedPages.ToArray();
            }
            catch
            {
            }
            return null;
        }
    }
}
