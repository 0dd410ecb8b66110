/*
 * Lets the user edit barcode settings in an Excel task pane, preview one sample barcode and then
 * generate barcodes for the active sheet. A single barcodeConfig in _config is the shared state:
 * setVal copies it into the controls, getToVal copies the controls back, and SaveConfig persists
 * it only after getToVal succeeds. calculationSize converts the entered sizes to pixels and
 * recomputes them for the sample text before redisplaying the config. Save_Click chains
 * calculation, saving and a sheet-wide run with a progress form, while sampleView saves and
 * renders only the sample text into a temporary file. The constructor must set the UI culture
 * before InitializeComponent and fill the encode types before setVal selects one.
 */
using BarcodeLib;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SydaVia.Forms
{
	public partial class UserControl_BarCodeGenerator : UserControl, SydaVia.Forms.Interface_dockingUserControl
	{
		/// <summary>
		/// Set to true at the start of Save_Click, before the size check, so it stays true even
		/// when that check fails.
		/// </summary>
		public bool _fRun = false;
		/// <summary>
		/// Created in initConfig; every read and write in this control goes through this instance,
		/// so it is null if that constructor threw.
		/// </summary>
		public SydaVia.AiXML.barcodeConfig _config;
		/// <summary>
		/// Only the two color handlers touch this instance here; they update its colors together
		/// with the color buttons.
		/// </summary>
		public Barcode b = new BarcodeLib.Barcode();

		/// <summary>
		/// Its ActiveSheet is the source for the column pickers and for the full generation run, so
		/// it must be set before those buttons are used.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Workbook _Workbook;

#pragma warning disable 0108
		public Microsoft.Office.Interop.Excel.Sheets _Sheets;
		public Microsoft.Office.Interop.Excel.Worksheet _Worksheet;
		/// <summary>
		/// show and show_toggle dereference this, so set_TaskPane has to be called before either.
		/// </summary>
		public Microsoft.Office.Tools.CustomTaskPane _TaskPane;
		public int panelWidth
		{
			get { return Width; }
			set { Width = value; }

		}
		public int panelHeight
		{
			get { return Height; }
			set { Height = value; }

		}
		public void show(bool in_show)
		{
			_TaskPane.Visible = in_show;
		}
		public void show_toggle()
		{
			_TaskPane.Visible = !_TaskPane.Visible;
		}

		public Microsoft.Office.Tools.CustomTaskPane get_TaskPane()
		{
			return _TaskPane;
		}
		public void set_TaskPane(Microsoft.Office.Tools.CustomTaskPane in_value)
		{
			_TaskPane = in_value;
		}

		public Microsoft.Office.Interop.Excel.Workbook get_Workbook()
		{
			return _Workbook;
		}
		public void set_Workbook(Microsoft.Office.Interop.Excel.Workbook in_Workbook)
		{
			_Workbook = in_Workbook;
		}
		public void set_Sheets(Microsoft.Office.Interop.Excel.Sheets in_Sheets)
		{
			_Sheets = in_Sheets;
		}
		public void set_Worksheet(Microsoft.Office.Interop.Excel.Worksheet in_Worksheet)
		{
			_Worksheet = in_Worksheet;
		}
#pragma warning restore 0108

		public SydaVia.AiXML.toolVersion _globalVersion = new SydaVia.AiXML.toolVersion();


		/////////////////////////////////////////////////////////////////
		//
		//	LANGUAGE TYPE 셋팅 
		//
		/////////////////////////////////////////////////////////////////


		public SydaVia.AiXML.mainConfig _mCfg = new SydaVia.AiXML.mainConfig();



		private System.Resources.ResourceManager _myResource;

		/// <summary>
		/// Any language value other than English falls back to Korean. The culture is set on the
		/// current thread, so it affects the resource lookups made afterwards, including those in
		/// InitializeComponent.
		/// </summary>
		public void init_Language()
		{
			if (_mCfg._LanguageType == evneZo.comm._Def_Language_English)
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
			else
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ko-KR");

			// The base name comes from this.ToString(); getResourceString covers lookups that fail
			// with this manager.
			_myResource = new System.Resources.ResourceManager(this.ToString(), typeof(UserControl_BarCodeGenerator).Assembly);
		}


		public bool is_Language_En()
		{
			if (_mCfg._LanguageType == evneZo.comm._Def_Language_English)
				return true;
			else
				return false;
		}

		/// <summary>
		/// An empty result or any exception (for example, a missing resource set) returns
		/// in_default; other strings pass through.
		/// </summary>
		public string getResourceString(string in_key, string in_default)
		{
			try
			{
				string ret = _myResource.GetString(in_key);
				return ret == "" ? in_default : ret;
			}
			catch
			{
				return in_default;
			}
		}


		///////////////////////////////////////////
		///
		///		LICENSE 표기를 위해 추가. 
		///
		///////////////////////////////////////////
		public void initLicense()
		{
			// The red label stays hidden for a licensed install; otherwise it shows a fixed
			// English text.
			if (evneZo.License.license.isLicense())
			{
				license_msg.Hide();
			}
			else
			{
				license_msg.Text = "NOT REGISTERED";
				license_msg.Show();
			}
		}






		/// <summary>
		/// init_Language runs first so that ApplyResources in InitializeComponent reads resources
		/// for the chosen culture.
		/// </summary>
		public UserControl_BarCodeGenerator()
		{
			init_Language();
			InitializeComponent();

			// The items must exist before initConfig, because setVal selects one by index; an
			// index past the list would throw and end setVal early.
			foreach (string s in SydaVia.AiXML.barcodeConfig.barcodeEncodeTypes)
			{
				cbEncodeType.Items.Add(s);
			}

			initConfig();
			initLicense();
		}


		/// <summary>
		/// Failures are swallowed, so a failing barcodeConfig constructor or setVal leaves the
		/// controls at their designer defaults.
		/// </summary>
		private void initConfig()
		{
			try
			{
				_config = new SydaVia.AiXML.barcodeConfig();

				setVal();

			}
			catch
			{

			}
		}


		/// <summary>
		/// Assignments run in order inside one try, so the first exception leaves all later
		/// controls at their previous values with no message. Changing the encode-type or
		/// file-format index also fires their SelectedIndexChanged handlers, which reset the sample
		/// text and the panel visibility.
		/// </summary>
		public void setVal()
		{
			try
			{
				textBox_barcodeKey.Text = _config.BarcodeKey;

				textBox_barcodeSave.Text = _config._barcodeSaveColumn;
				textBox_barcodePath.Text = _config._BarcodePath;
				textBox_fileNameColumn.Text = _config._barcodeFileNameColumn;

				cbEncodeType.SelectedIndex = _config._BarcodeEncodeType;
				btnForeColor.BackColor = evneZo.comm.longToColor(_config._BarcodeForeColor);
				btnBackColor.BackColor = evneZo.comm.longToColor(_config._BarcodeBackColor);
				checkBox_BarcodeFileOverWrite.Checked = _config._BarcodeFileOverWrite;
				checkBox_Label.Checked = _config._BarcodeGenerateLabel;

				comboBox_FileFormat.SelectedIndex = _config._BarcodeFileType;

				textBox_barcodeWidth.Text = _config._BarcodeWidth.ToString();
				textBox_barcodeHeight.Text = _config._BarcodeHeight.ToString();
				textBox_BarWidth.Text = _config._BarWidth.ToString();
				textBox_AspectRatio.Text = _config._AspectRatio.ToString();

				// FindString returns -1 when no item starts with the stored unit, which clears the
				// selection; getToVal then fails on SelectedItem and shows its message.
				comboBox_unit.SelectedIndex = comboBox_unit.FindString(_config._sizeUnit);

				checkBox_Interleaved2of5_parity.Checked = _config._Interleaved2of5_ParityCheck;
				checkBox_Interleaved2of5_AutoZero.Checked = _config._Interleaved2of5_AutoZeroView;

				checkBox_AppendMark_EAN13.Checked = _config._EAN13_AutoAppendEndMark;
			}
			catch (Exception)
			{
				;
			}
		}

		/// <summary>
		/// Returns false after a message when a number does not parse or a combo has no selection.
		/// Fields assigned before the failing line keep their new values, so _config may be partly
		/// updated. Comma lists are split without trimming: "A, C" gives "A" and " C".
		/// </summary>
		public bool getToVal()
		{
			try {
				_config.BarcodeKey = textBox_barcodeKey.Text;
				_config._barcodeKeys = _config.BarcodeKey.Split(',');
				_config._barcodeSaveColumn = textBox_barcodeSave.Text;
				_config._barcodeSaveColumns = _config._barcodeSaveColumn.Split(',');

				_config._BarcodePath = textBox_barcodePath.Text;

				_config._barcodeFileNameColumn = textBox_fileNameColumn.Text;

				_config._BarcodeEncodeType = cbEncodeType.SelectedIndex;
				_config._BarcodeEncodetypeStr = cbEncodeType.SelectedItem.ToString().Trim();

				_config._BarcodeForeColor = evneZo.comm.colorToLong(btnForeColor.BackColor);
				_config._BarcodeBackColor = evneZo.comm.colorToLong(btnBackColor.BackColor);
				_config._BarcodeFileOverWrite = checkBox_BarcodeFileOverWrite.Checked;
				_config._BarcodeGenerateLabel = checkBox_Label.Checked;

				_config._BarcodeFileType = comboBox_FileFormat.SelectedIndex;

				// int.Parse accepts only whole numbers; "12.5" or an empty box throws and ends the
				// method in the catch.
				_config._BarcodeWidth = int.Parse(textBox_barcodeWidth.Text);
				_config._BarcodeHeight = int.Parse(textBox_barcodeHeight.Text);
				_config._BarWidth = int.Parse(textBox_BarWidth.Text);
				_config._AspectRatio = int.Parse(textBox_AspectRatio.Text);

				_config._sizeUnit = comboBox_unit.SelectedItem.ToString().Trim();

				_config._Interleaved2of5_ParityCheck = checkBox_Interleaved2of5_parity.Checked;
				_config._Interleaved2of5_AutoZeroView = checkBox_Interleaved2of5_AutoZero.Checked;

				_config._EAN13_AutoAppendEndMark = checkBox_AppendMark_EAN13.Checked;
				return true;
			}
			catch {
				MessageBox.Show("Please check the encoding type, sizes and unit.");
				return false;
			}
		}

		/// <summary>
		/// Nothing is written when reading the controls fails, so an invalid form never reaches
		/// saveConfig.
		/// </summary>
		private bool SaveConfig()
		{
			if (!getToVal()) return false;
			_config.saveConfig();
			return true;
		}

		#region Event Handling
		// 전경색 칠하기
		private void btnForeColor_Click(object sender, System.EventArgs e)
		{
			// The button's BackColor is what getToVal later stores as the fore color, so the
			// button doubles as the value holder.
			using (ColorDialog colorDlg = new ColorDialog())
			{
				colorDlg.AnyColor = true;
				if (colorDlg.ShowDialog() == DialogResult.OK)
				{
					b.ForeColor = colorDlg.Color;
					btnForeColor.BackColor = colorDlg.Color;
				}
			}
		}

		// 배경색 칠하기
		private void btnBackColor_Click(object sender, System.EventArgs e)
		{
			// Works the same way as the fore color handler, but for the background.
			using (ColorDialog colorDlg = new ColorDialog())
			{
				colorDlg.AnyColor = true;
				if (colorDlg.ShowDialog() == DialogResult.OK)
				{
					b.BackColor = colorDlg.Color;
					btnBackColor.BackColor = colorDlg.Color;
				}
			}
		}

		// 저장할 Dir 선택
		private void barcodeDirDlg_Click(object sender, EventArgs e)
		{
			try
			{
				using (FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog())
				{
					folderBrowserDialog1.Description = "Barcode Save Path";
					folderBrowserDialog1.ShowNewFolderButton = false;
					folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;

					if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
					{
						// The path is written to _config at once as well as to the text box, so it
						// changes even before the next getToVal.
						_config._BarcodePath = folderBrowserDialog1.SelectedPath;
						textBox_barcodePath.Text = _config._BarcodePath;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Import failed because " + ex.Message + " , please try again later.");
			}
		}

		private void comboBox_FileFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The PDF entry hides the image preview group and shows the PDF panel in its place;
			// every other format does the reverse.
			if (comboBox_FileFormat.SelectedIndex == evneZo.comm._Def_ImageType_PDF)
			{
				groupBox_barcodeImage.Visible = false;
				panel_PDF.Visible = true;
			}
			else
			{
				groupBox_barcodeImage.Visible = true;
				panel_PDF.Visible = false;
			}
		}

		private void linkLabel_PDF_Download_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("https://get.adobe.com/kr/reader/");
		}

		private void cbEncodeType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Both option groups are hidden first so that at most the one matching the new type
			// becomes visible.
			groupBox_option_Interleaved2of5.Visible = false;
			groupBox_option_EAN13.Visible = false;

			// Matches on the trimmed item text; an unlisted type shows a message and leaves the
			// previous sample text.
			switch(cbEncodeType.SelectedItem.ToString().Trim())
			{
				case "EAN-13":
					groupBox_option_EAN13.Visible = true;
					textBox_sampleTxtData.Text = "1234567890123";
					break;
				case "EAN-8":
					textBox_sampleTxtData.Text = "12345678";
					break;
				case "UPC-A":
					textBox_sampleTxtData.Text = "123456789012";
					break;
				case "UPC-E":
					textBox_sampleTxtData.Text = "12345678";
					break;
				case "Bookland/ISBN":
					textBox_sampleTxtData.Text = "978123456789";
					break;
				case "Code 11":
					textBox_sampleTxtData.Text = "test123";
					break;
				case "Code 39":
					textBox_sampleTxtData.Text = "test123";
					break;
				case "Code 39 Extended":
					textBox_sampleTxtData.Text = "test123";
					break;
				case "Code 39 Mod 43":
					textBox_sampleTxtData.Text = "test123";
					break;
				case "Code 93":
					textBox_sampleTxtData.Text = "test123";
					break;
				case "Code 128":
					textBox_sampleTxtData.Text = "test123";
					break;
				case "Code 128-A":
					textBox_sampleTxtData.Text = "test123";
					break;
				case "Code 128-B":
					textBox_sampleTxtData.Text = "test123";
					break;
				case "Code 128-C":
					textBox_sampleTxtData.Text = "test123";
					break;
				case "Interleaved 2 of 5":
					groupBox_option_Interleaved2of5.Visible = true;
					textBox_sampleTxtData.Text = "12345678901234";
					break;
				case "Standard 2 of 5":
					textBox_sampleTxtData.Text = "123456";
					break;
				case "JAN-13":
					textBox_sampleTxtData.Text = "4912345678901";
					break;
				case "ITF-14":
					textBox_sampleTxtData.Text = "12345678901234";
					break;
				case "Codabar":
					textBox_sampleTxtData.Text = "A12345-B";
					break;
				case "PostNet":
					textBox_sampleTxtData.Text = "12345678901";
					break;
				case "LOGMARS":
					textBox_sampleTxtData.Text = "12345";
					break;
				case "MSI":
					textBox_sampleTxtData.Text = "1234567";
					break;
				case "Telepen":
					textBox_sampleTxtData.Text = "ABCDEFG";
					break;
				case "UPC 2 Digit Ext.":
					textBox_sampleTxtData.Text = "12";
					break;
				case "UPC 5 Digit Ext.":
					textBox_sampleTxtData.Text = "12345";
					break;
				case "FIM":
					textBox_sampleTxtData.Text = "A";
					break;
				case "Pharmacode":
					textBox_sampleTxtData.Text = "123123";
					break;
				default:
					MessageBox.Show("Please specify the encoding type.");
					return;
			}



			return;
		}
		/// <summary>
		/// Reads the form, converts sizes to pixels and sizes the sample text, then redisplays
		/// _config so values changed by those calls appear in the boxes.
		/// </summary>
		private bool calculationSize()
		{
			if (!getToVal()) return false;

			_config.sizeCalculation2Pixel();

			SydaVia.AiXML.toBarcodeGeneration.get_CreateBarcodeSize(textBox_sampleTxtData.Text, _config);

			setVal();
			return true;
		}


		private void Save_Click(object sender, System.EventArgs e)
		{
			_fRun = true;
			if (!calculationSize()) return;
			SaveConfig();

			evneZo.Form_process pv = new evneZo.Form_process();
			pv.Show();

			// This new local instance hides the field, so the run uses the config as constructed
			// here, not the field edited above.
			SydaVia.AiXML.barcodeConfig _config = new SydaVia.AiXML.barcodeConfig();
			// The progress form is passed into the run and marked done only after the run returns.
			SydaVia.AiXML.toBarcodeGeneration.run(_Workbook.ActiveSheet, _config, pv);

			pv.doneSet();

		}

		private void button_calculation_Click(object sender, EventArgs e)
		{
			calculationSize();
		}

		private void button_sampleView_Click(object sender, EventArgs e)
		{
			sampleView();
		}

		public void sampleView()
		{
			// Settings are persisted before every preview, and an invalid form stops the preview.
			if (!SaveConfig()) return;
			string bcGenerationFullPath = "";

			// GetTempFileName creates an empty file under a unique name, which becomes the output
			// path for the sample.
			bcGenerationFullPath = System.IO.Path.GetTempFileName();

			// The flag is raised only around this one call and cleared below; the rendered image
			// is then read from _config._image.
			_config._getImageOnly = true;
			string strParameterVal = SydaVia.AiXML.toBarcodeGeneration.run_CreateBarcode(bcGenerationFullPath, textBox_sampleTxtData.Text, _config, true, null);

			// For PDF, the returned value is opened through the shell with its associated program.
			// Without one (or when the PDF could not be written) the message names the file.
			if (comboBox_FileFormat.SelectedIndex == evneZo.comm._Def_ImageType_PDF)
			{
				try
				{
					System.Diagnostics.Process.Start(strParameterVal);
				}
				catch (Exception ex)
				{
					MessageBox.Show(strParameterVal + " : " + ex.Message);
				}
			}

			_config._getImageOnly = false;
			groupBox_barcodeImage.BackgroundImage = _config._image;

			groupBox_barcodeImage.Location = new System.Drawing.Point (groupBox_barcodeImage.Location.X + groupBox_barcodeImage.Width/2 - groupBox_barcodeImage.Width/2,
																		groupBox_barcodeImage.Location.Y + groupBox_barcodeImage.Height/2 - groupBox_barcodeImage.Height/2 );

			// Puts any config values changed by the render back into the controls.
			setVal();






		}

		private void button_barcodeKeySel_Click(object sender, EventArgs e)
		{
			// The current text preselects columns; only the save-column picker passes true, and
			// the text box changes only when the dialog reports OK.
			Form_ColumnSelect form_BarcodeKeyList = new Form_ColumnSelect(_Workbook.ActiveSheet, textBox_barcodeKey.Text, false);
			form_BarcodeKeyList.ShowDialog();

			if (form_BarcodeKeyList._isOK)
				textBox_barcodeKey.Text = form_BarcodeKeyList._selectColumns;
		}

		private void button_barcodeSaveSel_Click(object sender, EventArgs e)
		{
			Form_ColumnSelect form_barcodeSaveLIst = new Form_ColumnSelect(_Workbook.ActiveSheet, textBox_barcodeSave.Text, true);
			form_barcodeSaveLIst.ShowDialog();

			if (form_barcodeSaveLIst._isOK)
				textBox_barcodeSave.Text = form_barcodeSaveLIst._selectColumns;
		}

		private void button_barcodeFilenameSel_Click(object sender, EventArgs e)
		{
			Form_ColumnSelect form_barcodeFileNameList = new Form_ColumnSelect(_Workbook.ActiveSheet, textBox_fileNameColumn.Text, false);
			form_barcodeFileNameList.ShowDialog();

			if (form_barcodeFileNameList._isOK)
				textBox_fileNameColumn.Text = form_barcodeFileNameList._selectColumns;
		}




		#endregion Event Handling
	}
}
