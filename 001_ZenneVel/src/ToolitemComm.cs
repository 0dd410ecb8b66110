/*
 * Builds the WinForms controls of a form designer along two paths. A set of static factory methods
 * makes a new control of each supported kind at a given point, with a generated name and default
 * font, colours and text. ReadItem rebuilds a saved control from a dictionary of string properties
 * keyed by the DesignComm key constants. It picks the control class from the stored full type
 * name, then calls setProperty, which copies the shared properties, adds the control to the given
 * parent and sets its stacking. Both paths pass the control and the controlItemEvents object to
 * setEvents from DesignComm.
 */
using ZenneVel.MyUserControl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace ZenneVel
{
    using static DesignComm;

    /// <summary>
    /// Holds only static methods and no fields, so nothing is shared between calls; each method
    /// builds and returns a new control object.
    /// </summary>
    public class ToolitemComm
    {
        /// <summary>
        /// Makes a Label_Control at in_Location with empty text. Next(1, 1000) returns a number
        /// from 1 to 999, so the name has the form Lbl_ followed by that number, for example
        /// Lbl_417. Every factory method below names its control the same way, each with its own
        /// prefix.
        /// </summary>
        public static Control new_Label(Point in_Location, controlItemEvents in_Events)
        {
            int aRandomNumber = new Random().Next(1, 1000);

            string _strControlName = "Lbl_" + aRandomNumber;

            Label_Control aLbl = new Label_Control();
            // A 10-point regular font in the named face, measured in points, with character set 0.
            // The factory methods give this same font to every control except the panel.
            aLbl.Font = new System.Drawing.Font("NativePrinterFontA", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aLbl.Location = in_Location;
            aLbl.Name = _strControlName;
            aLbl.Text = "";

            // setEvents is called before the method returns, so the caller gets a control that has
            // already been passed through setEvents with in_Events.
            setEvents(aLbl, in_Events);

            aLbl.BringToFront();
            return aLbl;
        }

        /// <summary>
        /// Makes a TextBox_Control with empty text, named txt_ plus a number from 1 to 999. The
        /// declared return type is TextBox, so callers see the base type.
        /// </summary>
        public static TextBox new_TextBox(Point in_Location, controlItemEvents in_Events)
        {
            int aRandomNumber = new Random().Next(1, 1000);
            string _strControlName = "txt_" + aRandomNumber;
            TextBox_Control aTxt = new TextBox_Control();
            aTxt.Font = new System.Drawing.Font("NativePrinterFontA", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aTxt.Location = in_Location;
            aTxt.Name = _strControlName;
            aTxt.Text = "";

            setEvents(aTxt, in_Events);
            aTxt.BringToFront();
            return aTxt;
        }
        /// <summary>
        /// Makes a CheckBox_Control named chk_ plus a number, with the placeholder caption
        /// YourCheckBox.
        /// </summary>
        public static CheckBox new_CheckBox(Point in_Location, controlItemEvents in_Events)
        {

            int aRandomNumber = new Random().Next(1, 1000);
            string _strControlName = "chk_" + aRandomNumber;
            CheckBox_Control aChk = new CheckBox_Control();
            aChk.Font = new System.Drawing.Font("NativePrinterFontA", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aChk.Location = in_Location;
            aChk.Name = _strControlName;
            aChk.Text = "YourCheckBox";

            aChk.BringToFront();
            setEvents(aChk, in_Events);
            aChk.BringToFront();
            return aChk;

        }
        /// <summary>
        /// Makes a Button_Control named btn_ plus a number, captioned Button.
        /// </summary>
        public static Button new_ButtonBox(Point in_Location, controlItemEvents in_Events)
        {

            int aRandomNumber = new Random().Next(1, 1000);
            string _strControlName = "btn_" + aRandomNumber;
            Button_Control aBtn = new Button_Control();
            aBtn.Font = new System.Drawing.Font("NativePrinterFontA", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aBtn.Location = in_Location;
            aBtn.Name = _strControlName;
            aBtn.Text = "Button";

            aBtn.BringToFront();
            setEvents(aBtn, in_Events);
            aBtn.BringToFront();
            return aBtn;
        }
        /// <summary>
        /// Makes a ComboBox_Control named cbo_ plus a number, with no items and the text ComboBox
        /// in its edit area.
        /// </summary>
        public static ComboBox new_ComboBoxBox(Point in_Location, controlItemEvents in_Events)
        {

            int aRandomNumber = new Random().Next(1, 1000);
            string _strControlName = "cbo_" + aRandomNumber;
            ComboBox_Control aComboBox = new ComboBox_Control();
            aComboBox.Font = new System.Drawing.Font("NativePrinterFontA", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aComboBox.Location = in_Location;
            aComboBox.Name = _strControlName;

            aComboBox.BringToFront();
            aComboBox.Text = "ComboBox";
            setEvents(aComboBox, in_Events);
            aComboBox.BringToFront();
            return aComboBox;
        }


        /// <summary>
        /// Makes a DataGridView_Control with a blue colour scheme: steel-blue headers 40 pixels
        /// high with white text, and alice-blue rows alternating with light-sky-blue rows. It has
        /// no row headers and no blank row for the user to add entries.
        /// </summary>
        public static DataGridView new_DataGridView(Point in_Location, controlItemEvents in_Events)
        {
            int aRandomNumber = new Random().Next(1, 1000);
            string _strControlName = "grd_" + aRandomNumber;

            DataGridView_Control aGrd = new DataGridView_Control();
            aGrd.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            aGrd.RowsDefaultCellStyle.BackColor = System.Drawing.Color.AliceBlue;
            aGrd.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            // With AutoGenerateColumns off, binding a data source adds no columns by itself, so
            // every column has to be added explicitly.
            aGrd.AutoGenerateColumns = false;
            aGrd.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.SteelBlue;
            aGrd.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            aGrd.ColumnHeadersHeight = 40;
            // Header visual styles are turned off because, with them on, the system theme draws
            // the headers and the SteelBlue and White header colours set above are not shown.
            aGrd.EnableHeadersVisualStyles = false;
            aGrd.RowHeadersVisible = false;
            aGrd.AllowUserToAddRows = false;
            aGrd.Font = new System.Drawing.Font("NativePrinterFontA", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aGrd.Location = in_Location;
            aGrd.Name = _strControlName;
            aGrd.Text = "";


            setEvents(aGrd, in_Events);
            aGrd.BringToFront();

            return aGrd;

        }

        /// <summary>
        /// Makes a DateTimePicker_Control named dte_ plus a number. Its value starts at the local
        /// date and time at the moment of creation.
        /// </summary>
        public static DateTimePicker new_DateTimePicker(Point in_Location, controlItemEvents in_Events)
        {
            int aRandomNumber = new Random().Next(1, 1000);
            string _strControlName = "dte_" + aRandomNumber;
            DateTimePicker_Control aDt = new DateTimePicker_Control();
            aDt.Font = new System.Drawing.Font("NativePrinterFontA", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aDt.Location = in_Location;
            aDt.Name = _strControlName;
            aDt.Value = System.DateTime.Now;


            setEvents(aDt, in_Events);
            aDt.BringToFront();
            return aDt;
        }


        /// <summary>
        /// Makes a light-gray Panel_Control named pnl_ plus a number. It is the only factory method
        /// that sets no font.
        /// </summary>
        public static Panel new_Panel(Point in_Location, controlItemEvents in_Events)
        {
            int aRandomNumber = new Random().Next(1, 1000);
            string _strControlName = "pnl_" + aRandomNumber;
            Panel_Control aPanel = new Panel_Control();
            aPanel.Location = in_Location;
            aPanel.Name = _strControlName;
            aPanel.BackColor = System.Drawing.Color.LightGray;

            aPanel.SendToBack();


            setEvents(aPanel, in_Events);
            aPanel.BringToFront();
            return aPanel;
        }

        /// <summary>
        /// Makes a PictureBox_Control named Pic_ plus a number, with no image and a blue
        /// background, so an empty box shows as a solid blue area.
        /// </summary>
        public static PictureBox new_PictureBox(Point in_Location, controlItemEvents in_Events)
        {

            int aRandomNumber = new Random().Next(1, 1000);
            string _strControlName = "Pic_" + aRandomNumber;
            PictureBox_Control aPictureBox = new PictureBox_Control();

            aPictureBox.Location = in_Location;
            aPictureBox.Name = _strControlName;
            aPictureBox.Font = new System.Drawing.Font("NativePrinterFontA", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aPictureBox.BackColor = Color.Blue;

            aPictureBox.BringToFront();
            setEvents(aPictureBox, in_Events);

            aPictureBox.BringToFront();
            return aPictureBox;
        }



        /// <summary>
        /// Makes a RadioButton_Control named rdo_ plus a number, captioned Radio.
        /// </summary>
        public static RadioButton new_RadioButton(Point in_Location, controlItemEvents in_Events)
        {
            int aRandomNumber = new Random().Next(1, 1000);
            string _strControlName = "rdo_" + aRandomNumber;

            RadioButton_Control aRdo = new RadioButton_Control();
            aRdo.Location = in_Location;
            aRdo.Name = _strControlName;
            aRdo.Font = new System.Drawing.Font("NativePrinterFontA", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aRdo.Text = "Radio";

            setEvents(aRdo, in_Events);
            aRdo.BringToFront();


            return aRdo;
        }

        /// <summary>
        /// Makes an AiXMLFile_Control. Like the three user controls that follow, it calls the
        /// control's own setMouseEvents after setEvents and before the control is returned.
        /// </summary>
        public static AiXMLFile_Control new_AiXMLFile_Control(Point in_Location, controlItemEvents in_Events)
        {
            int aRandomNumber = new Random().Next(1, 1000);

            string _strControlName = "AiXMLFile_" + aRandomNumber;
            AiXMLFile_Control aMyUserControl = new AiXMLFile_Control();
            aMyUserControl.Font = new System.Drawing.Font("NativePrinterFontA", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aMyUserControl.Location = in_Location;
            aMyUserControl.Name = _strControlName;
            aMyUserControl.Text = "";

            setEvents(aMyUserControl, in_Events);
            aMyUserControl.setMouseEvents();
            aMyUserControl.BringToFront();
            return aMyUserControl;
        }

        /// <summary>
        /// Makes a FrontBack_Control named FrontBack_ plus a number, configured the same way as the
        /// AiXMLFile_Control above.
        /// </summary>
        public static FrontBack_Control new_FrontBack_Control(Point in_Location, controlItemEvents in_Events)
        {
            int aRandomNumber = new Random().Next(1, 1000);

            string _strControlName = "FrontBack_" + aRandomNumber;
            FrontBack_Control aMyUserControl = new FrontBack_Control();
            aMyUserControl.Font = new System.Drawing.Font("NativePrinterFontA", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aMyUserControl.Location = in_Location;
            aMyUserControl.Name = _strControlName;
            aMyUserControl.Text = "";

            setEvents(aMyUserControl, in_Events);
            aMyUserControl.setMouseEvents();
            aMyUserControl.BringToFront();
            return aMyUserControl;
        }


        /// <summary>
        /// Makes an InDate_Control named InDate_ plus a number, using the same steps,
        /// setMouseEvents included.
        /// </summary>
        public static InDate_Control new_InDate_Control(Point in_Location, controlItemEvents in_Events)
        {
            int aRandomNumber = new Random().Next(1, 1000);

            string _strControlName = "InDate_" + aRandomNumber;
            InDate_Control aMyUserControl = new InDate_Control();
            aMyUserControl.Font = new System.Drawing.Font("NativePrinterFontA", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aMyUserControl.Location = in_Location;
            aMyUserControl.Name = _strControlName;
            aMyUserControl.Text = "";

            setEvents(aMyUserControl, in_Events);
            aMyUserControl.setMouseEvents();
            aMyUserControl.BringToFront();

            return aMyUserControl;
        }

        /// <summary>
        /// Makes an MdDate_Control. Its name prefix is MdDate_Control_, so a result looks like
        /// MdDate_Control_35.
        /// </summary>
        public static MdDate_Control new_MdDate_Control(Point in_Location, controlItemEvents in_Events)
        {
            int aRandomNumber = new Random().Next(1, 1000);

            string _strControlName = "MdDate_Control_" + aRandomNumber;
            MdDate_Control aMyUserControl = new MdDate_Control();
            aMyUserControl.Font = new System.Drawing.Font("NativePrinterFontA", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aMyUserControl.Location = in_Location;
            aMyUserControl.Name = _strControlName;
            aMyUserControl.Text = "";

            setEvents(aMyUserControl, in_Events);
            aMyUserControl.setMouseEvents();
            aMyUserControl.BringToFront();

            return aMyUserControl;
        }

        /// <summary>
        /// Applies the saved common properties in in_Param to in_Control and then adds it to
        /// in_Controls. Values are read with the Dictionary indexer, so a missing key throws
        /// KeyNotFoundException, and non-numeric text throws FormatException. Outside the tab block
        /// these exceptions pass straight to the caller; ReadItem catches them.
        /// </summary>
        public static void setProperty(Control in_Controls, Control in_Control, System.Collections.Generic.Dictionary<string, string> in_Param, controlItemEvents in_Events, bool isOnlyToFront)
        {
            // Only controls that implement Interface_ValueComm_DesignForm carry a database field
            // name. Other controls never read the _Def_Key_DbField entry, so it does not need to
            // exist for them.
            if (in_Control is SydaVia.AiXML.Interface_ValueComm_DesignForm)
            {
                ((SydaVia.AiXML.Interface_ValueComm_DesignForm)(in_Control)).zDbFieldName = in_Param[_Def_Key_DbField];
            }
            in_Control.Name = in_Param[_Def_Key_CntrlsName];
            in_Control.Text = in_Param[_Def_Key_CntrlText];

            // StringToFont from DesignComm turns the stored text back into a Font object.
            var fnt = StringToFont(in_Param[_Def_Key_fonts]);
            in_Control.Font = fnt;
            Color aBakcolor = new Color();
            // ColorTranslator.FromHtml reads HTML-style colour text, so "#FF0000" gives red and a
            // known colour name gives that colour. An empty string gives Color.Empty.
            aBakcolor = ColorTranslator.FromHtml(in_Param[_Def_Key_bckColor]);
            in_Control.BackColor = aBakcolor;

            Color aForeColor = new Color();
            aForeColor = ColorTranslator.FromHtml(in_Param[_Def_Key_foreColor]);
            in_Control.ForeColor = aForeColor;

            // Convert.ToInt32 parses the stored text, so "120" and "40" place the control at (120,
            // 40). Width and height on the next line are read the same way.
            in_Control.Location = new System.Drawing.Point(Convert.ToInt32(in_Param[_Def_Key_LOCX]), Convert.ToInt32(in_Param[_Def_Key_LOCY]));
            in_Control.Size = new System.Drawing.Size(Convert.ToInt32(in_Param[_Def_Key_CNTLWidth]), Convert.ToInt32(in_Param[_Def_Key_CNTLHeight]));

            // The Tag keeps the stored string as it is.
            in_Control.Tag = in_Param[_Def_Key_Tag];
            
            // Tab settings are applied only when the stored TabStop text is "true" or "false" in
            // any letter case. Any other value, a missing key or a bad TabIndex ends in the empty
            // catch, and the control keeps its default tab settings. The one exception: if only
            // TabIndex fails, TabStop has already been set.
            try
            {
                if (in_Param[_Def_Key_TabStop].ToLower() == "true" || in_Param[_Def_Key_TabStop].ToLower() == "false")
                {
                    in_Control.TabStop = Convert.ToBoolean(in_Param[_Def_Key_TabStop]);
                    in_Control.TabIndex = Convert.ToInt32(in_Param[_Def_Key_TabIndex]);
                }
            }
            catch { }
            // Events are attached first, then the control is added to the parent. setFrontAndBack
            // runs last, once the control has a parent, so its place in the parent's z-order can
            // be changed. It uses the stored send-to type and isOnlyToFront.
            setEvents(in_Control, in_Events);
            in_Controls.Controls.Add(in_Control);
            setFrontAndBack(in_Control, in_Param[_Def_Key_CntrlssendtoType], isOnlyToFront);
        }

        /// <summary>
        /// Rebuilds one saved control and returns it, already added to in_Controls by setProperty.
        /// The _Def_Key_CntrlType entry must hold the full class name, for example
        /// "ZenneVel.MyUserControl.Label_Control". A name that matches no case leaves the parent
        /// untouched and returns null.
        /// </summary>
        public static Control ReadItem(Control in_Controls, System.Collections.Generic.Dictionary<string, string> in_Param, controlItemEvents in_Events, bool isOnlyToFront)
        {
            Control generateControl = null;
            // Any exception raised inside is shown in a message box instead of being thrown.
            // generateControl is assigned before setProperty runs, so a failure part-way through
            // returns the partly configured control, not null. That control may or may not have
            // been added to in_Controls yet.
            try
            {
                string aType = in_Param[_Def_Key_CntrlType];

                switch (aType)
                {
                    // Picture box case. The shared properties go first, then the display mode and
                    // the saved image.
                    case "ZenneVel.MyUserControl.PictureBox_Control":
                        {
                            PictureBox_Control itm = new PictureBox_Control();
                            generateControl = itm;
                            setProperty(in_Controls, generateControl, in_Param, in_Events, isOnlyToFront);

                            // StretchImage scales the picture to fill the whole box, whatever the
                            // image's own size.
                            itm.SizeMode = PictureBoxSizeMode.StretchImage;
                            // An empty string means no image was saved. Otherwise the text is
                            // decoded from base64 and read as a bitmap; for example, a stored PNG
                            // becomes its Bitmap. The MemoryStream is not disposed, which matters
                            // because GDI+ needs the stream for the lifetime of a bitmap loaded
                            // from it.
                            if (in_Param[_Def_Key_PictuerImg] != "")
                            {
                                Image nImage = new Bitmap(new MemoryStream(Convert.FromBase64String(in_Param[_Def_Key_PictuerImg])));
                                itm.Image = nImage;
                            }

                        }
                        break;


                    // Unlike the other cases, the grid's styling is set before setProperty runs.
                    // The font, back colour, fore colour, position and size from the shared keys
                    // are applied on top of it afterwards.
                    case "ZenneVel.MyUserControl.DataGridView_Control":
                        {

                            // The three grid colours are parsed before any grid is created. A bad
                            // colour string throws at this point, so ReadItem returns null and
                            // adds nothing to the parent.
                            Color grids_row_BackColor = new Color();
                            grids_row_BackColor = ColorTranslator.FromHtml(in_Param[_Def_Key_gridsrowsBackColor]);
                            Color gridsAlternaterowsBackColor = new Color();
                            gridsAlternaterowsBackColor = ColorTranslator.FromHtml(in_Param[_Def_Key_gridsAlternaterowsBackColor]);
                            Color gridsheaderColor = new Color();
                            gridsheaderColor = ColorTranslator.FromHtml(in_Param[_Def_Key_gridsheaderColor]);


                            DataGridView_Control itm = new DataGridView_Control();
                            generateControl = itm;
                            itm.RowHeadersVisible = false;
                            itm.RowsDefaultCellStyle.BackColor = grids_row_BackColor;

                            Color aBakcolor = new Color();
                            aBakcolor = ColorTranslator.FromHtml(in_Param[_Def_Key_bckColor]);
                            // The stored back colour sets BackgroundColor, the area behind the
                            // cells. setProperty later sets the control's BackColor from the same
                            // key.
                            itm.BackgroundColor = aBakcolor;

                            // The rows end up with a white default back colour. Alternating rows
                            // take the stored alternate colour, and headers take the stored header
                            // colour at 30 pixels high with theme styling off.
                            itm.RowsDefaultCellStyle.BackColor = Color.White;
                            itm.AlternatingRowsDefaultCellStyle.BackColor = gridsAlternaterowsBackColor;
                            itm.ColumnHeadersDefaultCellStyle.BackColor = gridsheaderColor;
                            itm.ColumnHeadersHeight = 30;
                            itm.EnableHeadersVisualStyles = false;
                            itm.RowHeadersVisible = false;
                            itm.AllowUserToAddRows = false;


                            setProperty(in_Controls, generateControl, in_Param, in_Events, isOnlyToFront);



                        }
                        break;

                    // Label case. Text alignment and border style are set after setProperty, from
                    // strings converted by the DesignComm helpers.
                    case "ZenneVel.MyUserControl.Label_Control":
                        {
                            Label_Control itm = new Label_Control();
                            generateControl = itm;
                            setProperty(in_Controls, generateControl, in_Param, in_Events, isOnlyToFront);
                            itm.TextAlign = getContentAlignment_From_String(in_Param[_Def_Key_ContentAlignment]);
                            itm.BorderStyle = StringToBorderStyle(in_Param[_Def_Key_BorderStyle]);
                        }
                        break;
                    // Button case. Only the content alignment is restored beyond the shared
                    // properties.
                    case "ZenneVel.MyUserControl.Button_Control":
                        {
                            Button_Control itm = new Button_Control();
                            generateControl = itm;
                            setProperty(in_Controls, generateControl, in_Param, in_Events, isOnlyToFront);

                            itm.TextAlign = getContentAlignment_From_String(in_Param[_Def_Key_ContentAlignment]);

                        }
                        break;

                    // The combo box and the date-time picker below get nothing beyond the shared
                    // properties, so stored items or dates are not read here.
                    case "ZenneVel.MyUserControl.ComboBox_Control":
                        {
                            ComboBox_Control itm = new ComboBox_Control();
                            generateControl = itm;
                            setProperty(in_Controls, generateControl, in_Param, in_Events, isOnlyToFront);


                        }
                        break;
                    case "ZenneVel.MyUserControl.DateTimePicker_Control":
                        {
                            DateTimePicker_Control itm = new DateTimePicker_Control();
                            generateControl = itm;
                            setProperty(in_Controls, generateControl, in_Param, in_Events, isOnlyToFront);


                        }
                        break;


                    // Text box case. It uses horizontal alignment rather than ContentAlignment,
                    // because TextBox.TextAlign takes a HorizontalAlignment.
                    case "ZenneVel.MyUserControl.TextBox_Control":
                        {

                            TextBox_Control itm = new TextBox_Control();
                            generateControl = itm;
                            setProperty(in_Controls, generateControl, in_Param, in_Events, isOnlyToFront);
                            itm.TextAlign = getHorizontalAlignment_From_String(in_Param[_Def_Key_HorizontalAlignment]);

                            itm.BorderStyle = StringToBorderStyle(in_Param[_Def_Key_BorderStyle]);

                            // ReadOnly follows the _InputBoxReadOnly setting of in_Events when one
                            // is supplied. With a null in_Events the text box keeps its default
                            // and stays editable.
                            if (in_Events != null) itm.ReadOnly = in_Events._InputBoxReadOnly;


                        }
                        break;

                    // Radio buttons and check boxes restore only the shared properties; no checked
                    // state is read.
                    case "ZenneVel.MyUserControl.RadioButton_Control":
                        {
                            RadioButton_Control itm = new RadioButton_Control();
                            generateControl = itm;
                            setProperty(in_Controls, generateControl, in_Param, in_Events, isOnlyToFront);


                        }
                        break;

                    case "ZenneVel.MyUserControl.CheckBox_Control":
                        {
                            CheckBox_Control itm = new CheckBox_Control();
                            generateControl = itm;
                            setProperty(in_Controls, generateControl, in_Param, in_Events, isOnlyToFront);
                        }
                        break;
                    // Panel case. The border style is restored, then the panel's stacking is
                    // adjusted.
                    case "ZenneVel.MyUserControl.Panel_Control":
                        {
                            Panel_Control itm = new Panel_Control();
                            generateControl = itm;
                            setProperty(in_Controls, generateControl, in_Param, in_Events, isOnlyToFront);
                            itm.BorderStyle = StringToBorderStyle(in_Param[_Def_Key_BorderStyle]);
                            // SendToBack runs after setProperty has added the panel to in_Controls
                            // and after setFrontAndBack. The panel therefore always ends up behind
                            // the siblings present at that moment, so controls placed over it stay
                            // visible.
                            itm.SendToBack();

                        }
                        break;

                    // The four user-control cases restore BorderStyle after setProperty. Unlike
                    // the factory methods, this path does not call setMouseEvents.
                    case "ZenneVel.MyUserControl.AiXMLFile_Control":
                        {
                            AiXMLFile_Control itm = new AiXMLFile_Control();
                            generateControl = itm;
                            setProperty(in_Controls, generateControl, in_Param, in_Events, isOnlyToFront);
                            itm.BorderStyle = StringToBorderStyle(in_Param[_Def_Key_BorderStyle]);

                        }
                        break;
                    case "ZenneVel.MyUserControl.FrontBack_Control":
                        {
                            FrontBack_Control itm = new FrontBack_Control();
                            generateControl = itm;
                            setProperty(in_Controls, generateControl, in_Param, in_Events, isOnlyToFront);
                            itm.BorderStyle = StringToBorderStyle(in_Param[_Def_Key_BorderStyle]);
                        }
                        break;
                    // The date user controls follow the same pattern as the two cases above.
                    case "ZenneVel.MyUserControl.InDate_Control":
                        {
                            InDate_Control itm = new InDate_Control();
                            generateControl = itm;
                            setProperty(in_Controls, generateControl, in_Param, in_Events, isOnlyToFront);
                            itm.BorderStyle = StringToBorderStyle(in_Param[_Def_Key_BorderStyle]);

                        }
                        break;
                    case "ZenneVel.MyUserControl.MdDate_Control":
                        {
                            MdDate_Control itm = new MdDate_Control();
                            generateControl = itm;
                            setProperty(in_Controls, generateControl, in_Param, in_Events, isOnlyToFront);
                            itm.BorderStyle = StringToBorderStyle(in_Param[_Def_Key_BorderStyle]);

                        }
                        break;



                }


            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown to the user. The
                // method then continues and returns whatever generateControl holds.
                MessageBox.Show(ex.ToString());
            }

            return generateControl;

        }
    }
}
