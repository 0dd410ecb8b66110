/*
 * Each test starts the add-in on a new workbook through AddIn.Start, fills one pane's controls
 * (found by field name through F), and clicks its buttons as a user would. It then checks the
 * results on disk and in the sheet: the XML and CSV contents, the image paths written into the
 * save columns, and the text ZXing decodes from those images. Error cases check the texts found in
 * Ui.Messages, that the output folder stays empty, and that the save cell stays blank. Pane setup
 * and clicks sit inside the lambda given to Ui.Run. Most file checks come after it, reading the
 * sheet through an add-in captured in a local.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Office.Interop.Excel;
using SydaVia;
using SydaVia.Forms;
using Xunit;
using ZXing;

namespace ZenneVel.Tests
{
    /// <summary>The add-in's code panels: AiXML conversion, barcodes, QR codes, vCard QR codes.</summary>
    public class AddInCodesTests
    {
        /// <summary>
        /// Reads a field by name from the object's runtime type, public or private. Private fields
        /// are only found when that type itself declares them. A misspelt name makes GetField
        /// return null, so GetValue throws a NullReferenceException and the test fails instead of
        /// silently going on.
        /// </summary>
        private static T F<T>(object in_obj, string in_name)
        {
            return (T)in_obj.GetType().GetField(in_name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(in_obj);
        }

        private static void Text(object in_panel, string in_name, string in_text) { F<Control>(in_panel, in_name).Text = in_text; }

        private static void Pick(object in_panel, string in_combo, string in_item)
        {
            ComboBox cb = F<ComboBox>(in_panel, in_combo);
            // FindStringExact returns -1 when no item matches, which clears the selection, so the
            // assert below fails with the missing item's text as its message.
            cb.SelectedIndex = cb.FindStringExact(in_item);
            Assert.True(cb.SelectedIndex >= 0, in_item);
        }

        private static void Click(object in_panel, string in_button) { F<Button>(in_panel, in_button).PerformClick(); }

        private static Worksheet Sheet(ThisAddIn in_addIn) { return in_addIn.Application.ActiveWorkbook.ActiveSheet; }

        private static string Cell(ThisAddIn in_addIn, int in_row, int in_col)
        {
            // Convert.ToString turns an empty cell's null into "", which is why the
            // empty-save-cell check uses IsNullOrEmpty. Backslashes become '/' before any
            // comparison.
            return Convert.ToString(Sheet(in_addIn).Cells[in_row, in_col].Value)?.Replace('\\', '/');
        }

        /// <summary>The progress window shown modally at the end: pressed OK as the user does.</summary>
        private static bool PressOk(Form in_form)
        {
            // Only the process form is acted on, through its button_Cancel field; every form
            // passed in gets false back.
            if (in_form is evneZo.Form_process)
                F<Button>(in_form, "button_Cancel").PerformClick();
            return false;
        }

        private static string Decode(string in_file)
        {
            using (Bitmap bmp = new Bitmap(in_file))
                return new BarcodeReader { Options = { TryHarder = true } }.Decode(bmp)?.Text;
        }

        /// <summary>The AiXML pane converts the sheet to .xml and .csv in a new folder, each column set up by in_setup.</summary>
        private static XmlDocument AiXmlConvert(object[][] in_rows, Action<evneZo.ExcelColumnItem> in_setup, out string out_dir)
        {
            // An out parameter cannot be used inside a lambda, so the folder is copied into the
            // local dir, which the lambda captures.
            string dir = out_dir = Ui.TempDir();
            Ui.Run(() =>
            {
                var panel = AddIn.Start(in_rows).Panel<UserControl_AiXML_conv>();
                F<ComboBox>(panel, "comboBox_DataSheet").SelectedIndex = 0;
                var items = F<evneZo.ExcelColumnList>(panel, "_columnProcessInfoList").ColumnList;
                // After sheet index 0 is chosen, the pane must list the header row's cells as its
                // columns, in sheet order, before in_setup changes them.
                Assert.Equal(in_rows[0], items.Select(i => i.column));
                items.ForEach(in_setup);
                Text(panel, "textBox_SavePath", dir);
                // With the file-type and layout groups off and both save boxes on, the run is
                // expected to write book.xlsx.xml and book.xlsx.csv, named after the workbook,
                // into dir.
                F<UIToolbox.CheckGroupBox>(panel, "checkGroupBox_outputFileType").Checked = false;
                F<UIToolbox.CheckGroupBox>(panel, "checkGroupBox_Layout").Checked = false;
                F<CheckBox>(panel, "checkBox_saveAI").Checked = true;
                F<CheckBox>(panel, "checkBox_saveIN").Checked = true;
                Click(panel, "button_OK");
            }, PressOk);
            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(new XmlTextReader(Path.Combine(dir, "book.xlsx.xml")) { DtdProcessing = DtdProcessing.Parse, XmlResolver = null });
            return doc;
        }

        [Fact]
        public void AiXmlConv_WritesOneVariablePerChosenColumn_OneDataSetPerRow_AndTheCsv()
        {
            // The setup marks every column except "code" for processing, so name and memo are the
            // only expected variables and CSV columns. The values "&" and "<b>" test that markup
            // characters survive the round trip.
            var doc = AiXmlConvert(new[] {
                new object[] { "name", "code", "memo" },
                new object[] { "Kim", "A1", "tea & cake" },
                new object[] { "Lee", "B2", "<b>" },
                new object[] { "Park", "C3", "x" } }, item => { item.process = item.column != "code"; item.image = false; }, out string dir);

            // local-name() matches the elements whatever namespace the writer puts them in.
            Assert.Equal(new[] { "name", "memo" }, doc.SelectNodes("//*[local-name()='variable']").Cast<XmlElement>().Select(e => e.GetAttribute("varName")));
            var sets = doc.SelectNodes("//*[local-name()='sampleDataSet']").Cast<XmlElement>().ToList();
            // Each data row becomes one sampleDataSet named after its first column's value, so
            // three data rows give Kim, Lee and Park.
            Assert.Equal(new[] { "Kim", "Lee", "Park" }, sets.Select(s => s.GetAttribute("dataSetName")));
            Assert.Equal(new[] { "name", "memo" }, sets[0].ChildNodes.OfType<XmlElement>().Select(e => e.LocalName));
            Assert.Equal("tea & cake", sets[0]["memo"].InnerText);
            Assert.Equal("<b>", sets[1]["memo"].InnerText);

            string[] csv = File.ReadAllLines(Path.Combine(dir, "book.xlsx.csv"));
            // The header line is unquoted while every value is quoted, and the unprocessed code
            // column is missing from every line, for example "Kim","tea & cake".
            Assert.Equal(new[] { "name,memo", "\"Kim\",\"tea & cake\"", "\"Lee\",\"<b>\"", "\"Park\",\"x\"" }, csv);
        }

        [Fact]
        public void AiXmlConv_SplitCountBelowOne_ShowsItsMessage_AndWritesNothing()
        {
            string dir = Ui.TempDir();
            Ui.Run(() =>
            {
                var addIn = AddIn.Start(new[] { new object[] { "name", "code" }, new object[] { "Kim", "A1" } });
                var panel = addIn.Panel<UserControl_AiXML_conv>();
                F<ComboBox>(panel, "comboBox_DataSheet").SelectedIndex = 0;
                Text(panel, "textBox_SavePath", dir);
                F<UIToolbox.CheckGroupBox>(panel, "checkGroupBox_outputFileType").Checked = true;
                // A separation count of 0 is below the accepted minimum of 1, so the run must stop
                // with its message before any file is created in dir.
                F<NumericUpDown>(panel, "numericUpDown_OutputSeparationCount").Value = 0;
                Click(panel, "button_OK");
            }, PressOk);
            Assert.Contains("input number error : Separation Count", Ui.Messages);
            Assert.Empty(Directory.GetFiles(dir));
        }

        [Fact]
        public void AiXmlConv_LayoutFileInUse_StopsTheRunWithoutAnError()
        {
            string dir = Ui.TempDir();
            // The empty layout file is held open with FileShare.None for the whole run, so the
            // add-in cannot write it. The length check of 0 proves nothing was written into it.
            using (File.Open(Path.Combine(dir, "book.xlsx.mult.xml"), FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                Ui.Run(() =>
                {
                    var panel = AddIn.Start(new[] { new object[] { "name", "code" }, new object[] { "Kim", "A1" } }).Panel<UserControl_AiXML_conv>();
                    F<ComboBox>(panel, "comboBox_DataSheet").SelectedIndex = 0;
                    Text(panel, "textBox_SavePath", dir);
                    F<UIToolbox.CheckGroupBox>(panel, "checkGroupBox_outputFileType").Checked = false;
                    F<UIToolbox.CheckGroupBox>(panel, "checkGroupBox_Layout").Checked = true;
                    F<UIToolbox.CheckGroupBox>(panel, "checkGroupBox_LayoutMulti").Checked = false;
                    Click(panel, "button_OK");
                }, PressOk);
            Assert.Equal(0, new FileInfo(Path.Combine(dir, "book.xlsx.mult.xml")).Length);
        }

        /// <summary>
        /// The key, save and file-name column names match BarcodeRows' header. The size is 300 ×
        /// 120 pixels, with bar width 2 and aspect ratio 0. The panel is returned without clicking,
        /// so each test picks the button it needs.
        /// </summary>
        private static UserControl_BarCodeGenerator BarcodePanel(ThisAddIn in_addIn, string in_dir, string in_format)
        {
            var panel = in_addIn.Panel<UserControl_BarCodeGenerator>();
            Text(panel, "textBox_barcodeKey", "barcode");
            Text(panel, "textBox_barcodeSave", "GenBarcode");
            Text(panel, "textBox_fileNameColumn", "barcodeFile");
            Text(panel, "textBox_barcodePath", in_dir);
            Pick(panel, "cbEncodeType", "Code 128");
            Pick(panel, "comboBox_FileFormat", in_format);
            Pick(panel, "comboBox_unit", "pixel");
            Text(panel, "textBox_barcodeWidth", "300");
            Text(panel, "textBox_barcodeHeight", "120");
            Text(panel, "textBox_BarWidth", "2");
            Text(panel, "textBox_AspectRatio", "0");
            return panel;
        }

        /// <summary>
        /// The third column starts empty. Save must fill it with each row's image path, which
        /// Cell(addIn, r, 3) reads back.
        /// </summary>
        private static readonly object[][] BarcodeRows = {
            new object[] { "barcode", "barcodeFile", "GenBarcode" },
            new object[] { "A100", "a", null },
            new object[] { "B200", "b", null },
            new object[] { "C300", "c", null } };

        [Fact]
        public void Barcode_WritesOneImagePerRow_PathInTheSaveColumn_ImageDecodesToKey_AndPdf()
        {
            string dir = Ui.TempDir(), pdfDir = Ui.TempDir();
            ThisAddIn addIn = null;
            Ui.Run(() =>
            {
                addIn = AddIn.Start(BarcodeRows);
                Click(BarcodePanel(addIn, dir, "PNG"), "Save");
            });

            // Sheet rows are 1-based and the header is row 1, so r = 2..4 maps to
            // BarcodeRows[1..3]. For example, r = 2 expects "a" + "_BR" + 1 + ".png", that is
            // a_BR1.png, decoding to "A100".
            for (int r = 2; r <= 4; r++)
            {
                string path = Cell(addIn, r, 3);
                Assert.Equal(Path.Combine(dir, BarcodeRows[r - 1][1] + "_BR" + (r - 1) + ".png"), path);
                Assert.Equal(BarcodeRows[r - 1][0], Decode(path));
            }
            // Three files, one per data row: the header row produces none.
            Assert.Equal(3, Directory.GetFiles(dir).Length);

            // PDF takes the other writer (ToPDF).
            Ui.Run(() =>
            {
                addIn = AddIn.Start(BarcodeRows);
                Click(BarcodePanel(addIn, pdfDir, "PDF"), "Save");
            });
            string pdf = Cell(addIn, 2, 3);
            Assert.Equal(Path.Combine(pdfDir, "a_BR1.pdf"), pdf);
            // A PDF file starts with the ASCII bytes "%PDF", so this confirms the PDF writer
            // produced the file rather than an image writer.
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
            Assert.Equal(3, Directory.GetFiles(pdfDir, "*.pdf").Length);
        }

        [Fact]
        public void Barcode_SampleViewShowsTheSample_AndSizeCalculationGivesTheBarcodesSize()
        {
            Ui.Run(() =>
            {
                var addIn = AddIn.Start(BarcodeRows);
                var panel = BarcodePanel(addIn, Ui.TempDir(), "PNG");
                Text(panel, "textBox_sampleTxtData", "SAMPLE42");
                Click(panel, "button_sampleView");
                var image = (Bitmap)F<GroupBox>(panel, "groupBox_barcodeImage").BackgroundImage;
                Assert.NotNull(image);
                Assert.Equal("SAMPLE42", new BarcodeReader { Options = { TryHarder = true } }.Decode(image)?.Text);

                // Bar width 2 fixes the width: modules and quiet zones × 2 pixels; the height stays.
                Click(panel, "button_calculation");
                // The calculated width must equal the width of the sample image just rendered,
                // while the height of 120 is left as entered.
                Assert.Equal(image.Width.ToString(), F<TextBox>(panel, "textBox_barcodeWidth").Text);
                Assert.Equal("120", F<TextBox>(panel, "textBox_barcodeHeight").Text);
            });
        }

        [Fact]
        public void QRcode_WritesOneImagePerRow_ThatDecodesToItsKey()
        {
            string dir = Ui.TempDir();
            ThisAddIn addIn = null;
            // Rows 2 and 3 share the file name "q", so only the _QR1 and _QR2 index suffixes keep
            // their files apart. The non-ASCII key needs the Byte encoding picked below to decode
            // back unchanged.
            var rows = new[] {
                new object[] { "QRcode", "QRcodeFile", "GenQrcode" },
                new object[] { "https://example.org/1", "q", null },
                new object[] { "한글 키", "q", null },
                new object[] { "C300", "r", null } };
            Ui.Run(() =>
            {
                addIn = AddIn.Start(rows);
                var panel = addIn.Panel<UserControl_QRCodeGenerator>();
                Text(panel, "textBox_QRcodeKey", "QRcode");
                Text(panel, "textBox_QRcodeSave", "GenQrcode");
                Text(panel, "textBox_fileNameColumn", "QRcodeFile");
                Text(panel, "textBox_QRcodePath", dir);
                Pick(panel, "cboEncoding", "Byte");
                Pick(panel, "cboCorrectionLevel", "M");
                Pick(panel, "comboBox_FileFormat", "PNG");
                Text(panel, "txtSize", "4");
                Click(panel, "Save");
            });

            for (int r = 2; r <= 4; r++)
            {
                string path = Cell(addIn, r, 3);
                Assert.Equal(Path.Combine(dir, rows[r - 1][1] + "_QR" + (r - 1) + ".png"), path);
                Assert.Equal(rows[r - 1][0], Decode(path));
            }
        }

        [Fact]
        public void BarcodeAndQRcode_SaveColumnsLeftOfTheKey_GetTheRowsCode()
        {
            ThisAddIn addIn = null;
            Ui.Run(() =>
            {
                // The save columns sit left of the key column, so the pane must find columns by
                // header name, not by position after the key. The QR pane reuses the barcode key
                // and file-name columns and keeps its own encoding and format defaults.
                addIn = AddIn.Start(new[] { new object[] { "GenBarcode", "GenQrcode", "barcode", "barcodeFile" },
                    new object[] { null, null, "A100", "a" } });
                Click(BarcodePanel(addIn, Ui.TempDir(), "PNG"), "Save");
                var qrcode = addIn.Panel<UserControl_QRCodeGenerator>();
                Text(qrcode, "textBox_QRcodeKey", "barcode");
                Text(qrcode, "textBox_QRcodeSave", "GenQrcode");
                Text(qrcode, "textBox_fileNameColumn", "barcodeFile");
                Text(qrcode, "textBox_QRcodePath", Ui.TempDir());
                Click(qrcode, "Save");
            });
            // Column 1 holds the barcode's path and column 2 the QR code's; both must decode to
            // the row's key "A100".
            Assert.Equal("A100", Decode(Cell(addIn, 2, 1)));
            Assert.Equal("A100", Decode(Cell(addIn, 2, 2)));
        }

        [Fact]
        public void BarcodeAndQRcode_WithoutTheKeyColumn_OrABarcodeWidthNotANumber_ShowTheirMessage_AndWriteNothing()
        {
            string dir = Ui.TempDir();
            ThisAddIn addIn = null;
            Ui.Run(() =>
            {
                addIn = AddIn.Start(BarcodeRows);
                var barcode = BarcodePanel(addIn, dir, "PNG");
                // "nokey" is not a header, so both this save and the QR save below must stop with
                // the column-name message, giving the count of 2 checked after the run.
                Text(barcode, "textBox_barcodeKey", "nokey");
                Click(barcode, "Save");
                var qrcode = addIn.Panel<UserControl_QRCodeGenerator>();
                Text(qrcode, "textBox_QRcodeKey", "nokey");
                Text(qrcode, "textBox_QRcodeSave", "GenBarcode");
                Text(qrcode, "textBox_QRcodePath", dir);
                Click(qrcode, "Save");
                Text(barcode, "textBox_barcodeKey", "barcode");
                // "3OO" is written with capital letters O, not zeros, so the width is not a number
                // and the size message is expected.
                Text(barcode, "textBox_barcodeWidth", "3OO");
                Click(barcode, "Save");
            });
            Assert.Equal(2, Ui.Messages.Count(m => m.StartsWith("데이터 컬럼명이 없습니다")));
            Assert.Contains("Please check the encoding type, sizes and unit.", Ui.Messages);
            Assert.Empty(Directory.GetFiles(dir));
            // None of the three failed saves may write a path into C2.
            Assert.True(string.IsNullOrEmpty(Cell(addIn, 2, 3)));
        }

        [Fact]
        public void Vcard_WritesOneQrCodePerRow_HoldingTheRowsNameAndPhone()
        {
            string dir = Ui.TempDir();
            ThisAddIn addIn = null;
            Ui.Run(() =>
            {
                addIn = AddIn.Start(new[] {
                    new object[] { "이름", "mobile", "GenVcard" },
                    new object[] { "Kim Minsu", "010-1234-5678", null },
                    new object[] { "Lee, Jia", "010-9999-0000", null } });
                var panel = addIn.Panel<UserControl_VcardGenerator>();
                // Every other vCard field box is cleared, so only the name and mobile columns feed
                // the card.
                foreach (string box in new[] { "PerDisplay", "PerNickname", "PerTitle", "PerEmail", "HomFax", "HomPhone", "HomAddress",
                                               "BusPhone", "BusOffice", "BusDepartment", "BusJobTitle", "BusAddress", "BusCompany", "BusWebPage", "BusFax", "Note" })
                    Text(panel, "textBox_" + box, "");
                Text(panel, "textBox_PerName", "이름");
                Text(panel, "textBox_HomMobile", "mobile");
                Text(panel, "textBox_QRcodeSave", "GenVcard");
                Text(panel, "textBox_VcardPath", dir);
                Pick(panel, "cboEncoding", "Byte");
                Pick(panel, "cboCorrectionLevel", "M");
                Pick(panel, "comboBox_FileFormat", "PNG");
                Text(panel, "txtSize", "4");
                Click(panel, "Save");
            });

            string first = Decode(Cell(addIn, 2, 3));
            // vCard files are numbered by data row, so the first row's file is vcard_1.png.
            Assert.Equal(Path.Combine(dir, "vcard_1.png"), Cell(addIn, 2, 3));
            Assert.StartsWith("BEGIN:VCARD", first);
            Assert.Contains("FN:Kim Minsu", first);
            Assert.Contains("TEL;TYPE=CELL:010-1234-5678", first);
            string second = Decode(Cell(addIn, 3, 3));
            // vCard text escapes a comma with a backslash, so the name "Lee, Jia" appears as
            // "Lee\, Jia" in the FN line.
            Assert.Contains("FN:Lee\\, Jia", second);
            Assert.Contains("TEL;TYPE=CELL:010-9999-0000", second);
        }

        [Fact]
        public void AiXmlConv_AmpersandLineBreakAndEmptyCells_GiveXmlThatParses_AndCsvRowsOfTheHeadersWidth()
        {
            // The img column is the only image column and gets "/pics" as its path, which is
            // prefixed to its cell values in both outputs. The other columns use an empty path,
            // and the null memo cell in row 3 tests empty-cell output.
            var doc = AiXmlConvert(new[] {
                new object[] { "name", "memo", "img", "code" },
                new object[] { "Kang & Co", "line1\nline2", "a.jpg", "A1" },
                new object[] { "O'Brien · Lee", null, "b&c.jpg", "B2" } }, item =>
            {
                item.process = true;
                item.image = item.column == "img";
                item.pathString._Text = item.image ? "/pics" : "";
            }, out string dir);
            var sets = doc.SelectNodes("//*[local-name()='sampleDataSet']").Cast<XmlElement>().ToList();
            Assert.Equal("Kang & Co", sets[0].GetAttribute("dataSetName"));
            // The line break inside the memo cell splits its element into two child nodes, "line1"
            // and "line2".
            Assert.Equal(new[] { "line1", "line2" }, sets[0]["memo"].ChildNodes.Cast<XmlNode>().Select(n => n.InnerText));
            Assert.Equal("O'Brien · Lee", sets[1]["name"].InnerText);
            // The '&' in the file name must reach the XML text unchanged after the "/pics/"
            // prefix. The CSV check below marks the image column's header as "@img" and compares
            // with line endings normalised to "\n".
            Assert.EndsWith("/pics/b&c.jpg", sets[1]["img"].InnerText);

            // Every row has the header's four fields: the empty cell as "", the image column's full path.
            Assert.Equal("name,memo,@img,code\n\"Kang & Co\",\"line1\nline2\",\"/pics/a.jpg\",\"A1\"\n\"O'Brien · Lee\",\"\",\"/pics/b&c.jpg\",\"B2\"\n",
                File.ReadAllText(Path.Combine(dir, "book.xlsx.csv")).Replace("\r\n", "\n"));
        }

        [Fact]
        public void Barcode_SizeInCm_StaysAfterCalculationSaveAndReopen()
        {
            Ui.Run(() =>
            {
                var addIn = AddIn.Start(BarcodeRows);
                var panel = BarcodePanel(addIn, Ui.TempDir(), "PNG");
                Pick(panel, "comboBox_unit", "cm");
                Text(panel, "textBox_barcodeWidth", "8");
                Text(panel, "textBox_barcodeHeight", "3");
                Text(panel, "textBox_BarWidth", "0");
                Click(panel, "button_calculation");
                Click(panel, "Save");
                // A fresh pane, built without the add-in, must show the 8 × 3 cm entered before
                // Calculation and Save. Bar width 0 means the calculation is not expected to
                // replace that size.
                var reopened = new UserControl_BarCodeGenerator();
                Assert.Equal("8", F<TextBox>(reopened, "textBox_barcodeWidth").Text);
                Assert.Equal("3", F<TextBox>(reopened, "textBox_barcodeHeight").Text);
            });
        }

        [Fact]
        public void Barcode_DefaultEan13Sample_PreviewsWithItsCheckDigit()
        {
            Ui.Run(() =>
            {
                var addIn = AddIn.Start(BarcodeRows);
                var panel = BarcodePanel(addIn, Ui.TempDir(), "PNG");
                Pick(panel, "cbEncodeType", "EAN-13");
                // Picking EAN-13 fills in this default sample. The reader returns the last digit
                // as the computed check digit: the odd positions of 123456789012 sum to 26, the
                // even positions sum to 22 × 3 = 66, the total is 92, and (10 − 92 % 10) % 10 = 8,
                // giving 1234567890128.
                Assert.Equal("1234567890123", F<TextBox>(panel, "textBox_sampleTxtData").Text);
                Click(panel, "button_sampleView");
                var image = (Bitmap)F<GroupBox>(panel, "groupBox_barcodeImage").BackgroundImage;
                Assert.Equal("1234567890128", new BarcodeReader { Options = { TryHarder = true } }.Decode(image)?.Text);
            });
        }
    }
}
