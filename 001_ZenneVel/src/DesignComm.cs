/*
 * Saves the controls of a WinForms form designer as an XML layout and rebuilds them from that
 * layout, keeping the layout in a SQLite form table keyed by table name and action name or passing
 * it through the clipboard. To save, ControlItem_XML takes a snapshot of each control into a
 * Controls element whose child element names are the _Def_Key_ strings. To load, loadFormXML turns
 * each such element into a string dictionary through getNodeDictData and getTagData and hands it
 * to ToolitemComm.ReadItem. controlItemEvents carries the handlers that setEvents attaches, and
 * getData_From_Controls reads field and value pairs from a filled panel.
 */
using ZenneVel.Class;
using evneZo;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ZenneVel
{
    /// <summary>
    /// Stateless helper class apart from the public static key strings, which any caller can
    /// reassign, and the static fields of DbFieldConverter written by
    /// DbFieldConverter_initFetField.
    /// </summary>
    public class DesignComm
    {
        // 檔頭設定
        public static String _Def_Key_CntrlType = "ControlsType";
        /// <summary>
        /// Each key is used twice: as the child element name written by getXmlElement and as the
        /// dictionary key filled by getNodeDictData, so renaming one makes layouts already saved
        /// under the old name read back as empty strings.
        /// </summary>
        public static String _Def_Key_LOCX = "LocationX";
        public static String _Def_Key_LOCY = "LocationY";
        public static String _Def_Key_CNTLWidth = "SizeWidth";
        public static String _Def_Key_CNTLHeight = "SizeHeight";
        public static String _Def_Key_Tag = "Tag";
        public static String _Def_Key_DbField = "DbField";
        public static String _Def_Key_DbFieldFile_Type = "DbFieldFileType";
        public static String _Def_Key_ContentAlignment = "ContentAlignment";
        public static String _Def_Key_HorizontalAlignment = "HorizontalAlignment";
        public static String _Def_Key_bckColor = "BckColor";
        public static String _Def_Key_foreColor = "ForeColor";
        public static String _Def_Key_PictuerImg = "PicImage";
        public static String _Def_Key_fonts = "Fonts";
        public static String _Def_Key_CntrlsName = "CntrlsName";
        public static String _Def_Key_CntrlText = "CntrlText";
        public static String _Def_Key_CntrlssendtoType = "CntrlssendtoType";
        public static String _Def_Key_gridsrowsBackColor = "GridsrowsBackColor";
        public static String _Def_Key_gridsAlternaterowsBackColor = "GridsAlternaterowsBackColor";
        public static String _Def_Key_gridsheaderColor = "GridsheaderColor";
        public static String _Def_Key_BorderStyle = "BorderStyle";
        public static String _Def_Key_PanelWidth = "PanelWidth";
        public static String _Def_Key_PanelHeight = "PanelHeight";
        public static String _Def_Key_TabIndex = "TabIndex";
        public static String _Def_Key_TabStop = "TabStop";


        /// <summary>
        /// Bundle of optional handlers that setEvents attaches to a control; any field left null is
        /// skipped there, so callers pass null for events they do not want.
        /// </summary>
        public class controlItemEvents
        {
            public EventHandler _MouseEnter;
            public EventHandler _MouseLeave;
            public MouseEventHandler _MouseDown;
            public MouseEventHandler _MouseMove;
            public MouseEventHandler _MouseUp;
            public KeyEventHandler _KeyDown;
            public KeyEventHandler _KeyUp;
            public EventHandler _ButtonClick;
            /// <summary>
            /// Stored with the handlers; setEvents in this class does not read it.
            /// </summary>
            public bool _InputBoxReadOnly = false;

            public controlItemEvents(EventHandler in_MouseEnter, EventHandler in_MouseLeave,
                MouseEventHandler in_MouseDown, MouseEventHandler in_MouseMove, MouseEventHandler in_MouseUp,
                KeyEventHandler in_KeyDown, KeyEventHandler in_KeyUp, EventHandler in_ButtonClick, bool in_InputBoxReadOnly)
            {
                this._MouseEnter = in_MouseEnter;
                this._MouseLeave = in_MouseLeave;
                this._MouseDown = in_MouseDown;
                this._MouseMove = in_MouseMove;
                this._MouseUp = in_MouseUp;
                this._KeyDown = in_KeyDown;
                this._KeyUp = in_KeyUp;
                this._ButtonClick = in_ButtonClick;
                this._InputBoxReadOnly = in_InputBoxReadOnly;
            }
        }


        /// <summary>
        /// Writes three static fields of DbFieldConverter: the database path, the table name and
        /// that table's field list read through SQLiteComm. They are shared by every user of
        /// DbFieldConverter, so a later call with another table replaces them for all of them.
        /// </summary>
        public static void DbFieldConverter_initFetField(String in_DbFullName, String in_TableName)
        {
            DbFieldConverter._DbFullFileName = in_DbFullName;
            DbFieldConverter._DbTableName = in_TableName;
            DbFieldConverter._FielsList = SydaVia.AiXML.SQLiteComm.getTableFields_array(in_DbFullName, in_TableName);
        }

        /// <summary>
        /// One row of the design form table: the SQLite rowid, the data table it belongs to, the
        /// action name and the layout XML; a _rowid of -1 tells Save_FormXML_DB to insert instead
        /// of update.
        /// </summary>
        public class DesignFormData
        {
            public int _rowid;
            public String _table_name;
            public String _action_name;
            public String _form;
            public DesignFormData(int in_rowid, String in_table_name, String in_action_name, String in_form)
            {
                _rowid = in_rowid;
                _table_name = in_table_name;
                _action_name = in_action_name;
                _form = in_form;
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null stays null, which String.Format then writes as an empty literal.
        /// </summary>
        private static String escapeSqlText(String in_Text)
        {
            return in_Text == null ? null : in_Text.Replace("'", "''");
        }

        /// <summary>
        /// Looks up the stored layout for one table and action and returns it as DesignFormData, or
        /// null if anything fails.
        /// </summary>
        public static DesignFormData Load_FormXML_DB(String in_DBname, String in_Tablename,String in_ActionName)
        {
            DesignFormData ret = null;   

            // The password field of the config is not set here, so openDB gets whatever default
            // ToSQLite_Config gives it.
            SydaVia.AiXML.ToSQLite_Config _db4_config = new SydaVia.AiXML.ToSQLite_Config();
            _db4_config.DataBaseFileNameFull = in_DBname;
            _db4_config.TABLE_name = in_Tablename;
            using (var conn = _db4_config.Connection = SydaVia.AiXML.SQLiteComm.openDB(_db4_config.DataBaseFileNameFull, _db4_config._Password))
            {
                try
                {
                    // Column 0 is the rowid and the rest come from *, so the reads below rely on
                    // the form table's first three columns being table_name, action_name and form
                    // in that order. Only the first matching row is used if several match.
                    String query_Str = String.Format("select rowid,* from {0} where table_name='{1}' and action_name='{2}'", 
                        comm._Def_DB_FormTableName, escapeSqlText(_db4_config.TABLE_name), escapeSqlText(in_ActionName));

                    var ret_Array = SydaVia.AiXML.SQLiteComm.Query(_db4_config.Connection, query_Str);

                    ret = new DesignFormData(
                        Int32.Parse(ret_Array._Datas[0][0]),
                        ret_Array._Datas[0][1],
                        ret_Array._Datas[0][2],
                        ret_Array._Datas[0][3]
                        );
                }
                catch (Exception err)
                {
                    // Any exception while querying or while reading row 0 gives null, so callers
                    // cannot tell a missing row from a database error.
                    ret = null;
                }
                finally
                {
                    // closeDB runs on every path, and the using block then disposes the same
                    // connection, because conn and _db4_config.Connection are one object.
                    SydaVia.AiXML.SQLiteComm.closeDB(_db4_config.Connection);
                }
            }
            return ret;
        }


        /// <summary>
        /// Rebuilds controls from layout XML and returns them in creation order. The empty string
        /// returns an empty list at once; XML without the root element makes xn null and the
        /// foreach throws.
        /// </summary>
        public static List<Control> loadFormXML(Control in_Controls, string in_xmlData_Str, controlItemEvents in_Events, bool isToFront)
        {
            List<Control> retControlList = new List<Control>();

            if (in_xmlData_Str == "")
            {
                return retControlList;
            }

            byte[] byteArray = Encoding.UTF8.GetBytes(in_xmlData_Str);

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external DTDs and entities named in the XML are not fetched while
            // it loads.
            xmlDoc.XmlResolver = null;
            using (MemoryStream stream = new MemoryStream(byteArray))
            {
                xmlDoc.Load(stream);
            }
            XmlNode xn = xmlDoc.SelectSingleNode(comm._Def_DesignForm_Root);

            // First pass creates every control that is not a Panel_Control, in document order.
            foreach (XmlNode item in xn)
            {
                if (getTagData(item, _Def_Key_CntrlType) != "ZenneVel.MyUserControl.Panel_Control")
                {
                    Dictionary<String, String> nodeData = getNodeDictData(item);
                    Control newControl = ToolitemComm.ReadItem(in_Controls, nodeData, in_Events, isToFront);
                    retControlList.Add(newControl);
                }
            }

            // Second pass creates the Panel_Control items, so the returned list holds all other
            // controls first and then the panels. For example, a layout of Panel, Label, Panel
            // comes back as Label, Panel, Panel.
            foreach (XmlNode item in xn)
            {
                if (getTagData(item, _Def_Key_CntrlType) == "ZenneVel.MyUserControl.Panel_Control")
                {
                    Dictionary<String, String> nodeData = getNodeDictData(item);
                    Control newControl = ToolitemComm.ReadItem(in_Controls, nodeData, in_Events, isToFront);
                    retControlList.Add(newControl);
                }
            }
            return retControlList;
        }


        /// <summary>
        /// Builds the property dictionary for one Controls element from the keys that ReadItem is
        /// given. A child element that is missing becomes "" through getTagData, so older layouts
        /// without, say, TabStop still load.
        /// </summary>
        public static Dictionary<String, String> getNodeDictData(XmlNode in_XmlNode)
        {
            return new Dictionary<String, String>
            {
                { _Def_Key_CntrlType, getTagData(in_XmlNode, _Def_Key_CntrlType) },
                { _Def_Key_LOCX, getTagData(in_XmlNode, _Def_Key_LOCX) },
                { _Def_Key_LOCY, getTagData(in_XmlNode, _Def_Key_LOCY) },
                { _Def_Key_CNTLWidth, getTagData(in_XmlNode, _Def_Key_CNTLWidth) },
                { _Def_Key_CNTLHeight, getTagData(in_XmlNode, _Def_Key_CNTLHeight) },
                { _Def_Key_Tag, getTagData(in_XmlNode, _Def_Key_Tag) },
                { _Def_Key_DbField, getTagData(in_XmlNode, _Def_Key_DbField) },
                { _Def_Key_DbFieldFile_Type, getTagData(in_XmlNode, _Def_Key_DbFieldFile_Type) },
                { _Def_Key_ContentAlignment, getTagData(in_XmlNode, _Def_Key_ContentAlignment) },
                { _Def_Key_HorizontalAlignment, getTagData(in_XmlNode, _Def_Key_HorizontalAlignment) },
                { _Def_Key_CntrlText, getTagData(in_XmlNode, _Def_Key_CntrlText) },
                { _Def_Key_fonts, getTagData(in_XmlNode, _Def_Key_fonts) },
                { _Def_Key_PictuerImg, getTagData(in_XmlNode, _Def_Key_PictuerImg) },
                { _Def_Key_bckColor, getTagData(in_XmlNode, _Def_Key_bckColor) },
                { _Def_Key_foreColor, getTagData(in_XmlNode, _Def_Key_foreColor) },
                { _Def_Key_CntrlsName, getTagData(in_XmlNode, _Def_Key_CntrlsName) },
                { _Def_Key_CntrlssendtoType, getTagData(in_XmlNode, _Def_Key_CntrlssendtoType) },
                { _Def_Key_BorderStyle, getTagData(in_XmlNode, _Def_Key_BorderStyle) },
                { _Def_Key_gridsrowsBackColor, getTagData(in_XmlNode, _Def_Key_gridsrowsBackColor) },
                { _Def_Key_gridsheaderColor, getTagData(in_XmlNode, _Def_Key_gridsheaderColor) },
                { _Def_Key_gridsAlternaterowsBackColor, getTagData(in_XmlNode, _Def_Key_gridsAlternaterowsBackColor) },
                { _Def_Key_TabIndex, getTagData(in_XmlNode, _Def_Key_TabIndex) },
                { _Def_Key_TabStop, getTagData(in_XmlNode, _Def_Key_TabStop) }
            };
        }

        /// <summary>
        /// Copies the selected controls to the clipboard as layout XML built by the list overload
        /// of getXML_From_Controls.
        /// </summary>
        public static void toClipboard_XML(List<Control> in_ControlList)
        {
            Clipboard.SetText(getXML_From_Controls(in_ControlList));
        }
        /// <summary>
        /// Rebuilds controls from the clipboard text with isToFront set to true. Text that is not
        /// valid layout XML throws inside loadFormXML and is swallowed, giving null; empty
        /// clipboard text gives an empty list.
        /// </summary>
        public static List<Control> fromClipboard_XML(Control in_Controls, controlItemEvents in_Events)
        {
            List<Control> retControlList = null;

            try
            {
                String clipText = Clipboard.GetText();
                retControlList = loadFormXML(in_Controls, clipText, in_Events, true);
            }
            catch { }
            return retControlList;
        }

        /// <summary>
        /// Inserts or updates the layout row and returns true when no exception was thrown; on
        /// failure it shows a message box and returns false.
        /// </summary>
        public static Boolean Save_FormXML_DB(String in_DBname, String in_Tablename, DesignFormData in_DesignFormData)
        {
            Boolean ret = false;
            SydaVia.AiXML.ToSQLite_Config _db4_config = new SydaVia.AiXML.ToSQLite_Config();
            _db4_config.DataBaseFileNameFull = in_DBname;
            _db4_config.TABLE_name = in_Tablename;
            using (var conn = _db4_config.Connection = SydaVia.AiXML.SQLiteComm.openDB(_db4_config.DataBaseFileNameFull, _db4_config._Password))
            {
                try
                {
                    // After an insert the new rowid is not written back into in_DesignFormData, so
                    // saving the same object again inserts another row.
                    if (in_DesignFormData._rowid == -1)
                    {
                        // makeKeyVal with three arguments yields the value placed in the VALUES
                        // list; the four-argument form below yields the assignment used in the SET
                        // clause.
                        String theForm = SydaVia.AiXML.SQLiteComm.makeKeyVal("form", in_DesignFormData._form, true);
                        String inSertCom = String.Format("INSERT INTO {0} ('table_name', 'action_name', 'form') VALUES ('{1}','{2}',{3})",
                            comm._Def_DB_FormTableName, escapeSqlText(_db4_config.TABLE_name), escapeSqlText(in_DesignFormData._action_name),theForm);

                        SydaVia.AiXML.SQLiteComm.Query_NonReturn(_db4_config.Connection, inSertCom);
                    }
                    else
                    {
                        String theForm = SydaVia.AiXML.SQLiteComm.makeKeyVal("form", in_DesignFormData._form, true, true);
                        // The update matches on rowid and also on table_name and action_name, so a
                        // rowid that belongs to another table or action changes nothing.
                        String inSertCom = String.Format("update {0} set  {1} where rowid={2} and table_name='{3}' and action_name='{4}'",
                            comm._Def_DB_FormTableName, theForm, in_DesignFormData._rowid, escapeSqlText(_db4_config.TABLE_name), escapeSqlText(in_DesignFormData._action_name));
                        SydaVia.AiXML.SQLiteComm.Query_NonReturn(_db4_config.Connection, inSertCom);
                    }
                    ret = true;
                }
                catch (Exception err)
                {
                    MessageBox.Show("Form Design data Save Error!!!!");
                    ret = false;
                }
                finally
                {
                    SydaVia.AiXML.SQLiteComm.closeDB(_db4_config.Connection);
                }
            }
            return ret;
        }

        /// <summary>
        /// Serializes every direct child of in_Controls; nested children of containers are not
        /// visited.
        /// </summary>
        public static String getXML_From_Controls(Control in_Controls)
        {
            XmlDocument myXmlDoc = new XmlDocument();

            XmlDeclaration declaration = myXmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            XmlElement root = myXmlDoc.CreateElement(comm._Def_DesignForm_Root);
            // DocumentElement is still null here, so InsertBefore appends the declaration, and the
            // root appended next follows it.
            myXmlDoc.InsertBefore(declaration, myXmlDoc.DocumentElement);
            myXmlDoc.AppendChild(root);

            foreach (Control item in in_Controls.Controls)
            {
                ControlItem_XML tmpItem = new ControlItem_XML(item);
                XmlElement node = tmpItem.getXmlElement(myXmlDoc);
                // PrependChild reverses the order: children A, B, C are written as C, B, A.
                myXmlDoc.DocumentElement.PrependChild(node);
            }
            return myXmlDoc.InnerXml;
        }
        /// <summary>
        /// Same as the overload above but over an explicit list, again written in reverse order.
        /// </summary>
        public static String getXML_From_Controls(List<Control> in_ControlList)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            XmlDeclaration declaration = myXmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            XmlElement root = myXmlDoc.CreateElement(comm._Def_DesignForm_Root);
            myXmlDoc.InsertBefore(declaration, myXmlDoc.DocumentElement);
            myXmlDoc.AppendChild(root);

            foreach (Control item in in_ControlList)
            {
                ControlItem_XML tmpItem = new ControlItem_XML(item);
                XmlElement node = tmpItem.getXmlElement(myXmlDoc);
                myXmlDoc.DocumentElement.PrependChild(node);
            }
            return myXmlDoc.InnerXml;
        }
        /// <summary>
        /// Wraps a single control in the same root element, so its output can be passed straight to
        /// loadFormXML.
        /// </summary>
        public static String getXML_From_Control(Control in_Control)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            XmlDeclaration declaration = myXmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            XmlElement root = myXmlDoc.CreateElement(comm._Def_DesignForm_Root);
            myXmlDoc.InsertBefore(declaration, myXmlDoc.DocumentElement);
            myXmlDoc.AppendChild(root);

            ControlItem_XML tmpItem = new ControlItem_XML(in_Control);
            XmlElement node = tmpItem.getXmlElement(myXmlDoc);
            myXmlDoc.DocumentElement.PrependChild(node);
            return myXmlDoc.InnerXml;
        }

        /// <summary>
        /// Snapshot of one control's layout properties as strings, taken in the constructor and
        /// turned into XML by getXmlElement.
        /// </summary>
        public class ControlItem_XML
        {
            public String _ControlNames;
            public String _types;
            public Point _Location;
            public Size _Size;
            public String _tag;
            public String _dbField;
            public String _dbFieldFileType;
            public String _Texts;
            /// <summary>
            /// These two defaults remain only for controls that have no TextAlign property.
            /// </summary>
            public String _comm_TextAlign = ContentAlignment.MiddleLeft.ToString();
            public String _hor_TextAlign = HorizontalAlignment.Left.ToString();
            public Type _classtype;
            public String _backColors;
            public String _forecolors;
            public String _TabIndex;
            public String _TabStop;
            public PictureBox _pic;
            public byte[] _bytes;
            public String _PicBitMapImages = "";
            public String _fonts;
            public String _front = "Front";
            public String _GridrowsBackColor = "";
            public String _GridAlternaterowsBackColor = "";
            public String _GridheaderColor = "";
            public String _PanelWidth;
            public String _PanelHeight;
            public String _BorderStyle;

            /// <summary>
            /// Reads the values through reflection, so a property is captured only if the control's
            /// type has a public property with exactly that name, such as zDbFieldName on the
            /// custom controls.
            /// </summary>
            public ControlItem_XML(Control in_Control)
            {
                _ControlNames = in_Control.Name;
                _types = in_Control.GetType().ToString();
                _classtype = in_Control.GetType();
                try
                {
                    PropertyInfo[] propInfos = in_Control.GetType().GetProperties();
                    foreach (var item in propInfos)
                    {
                        switch (item.Name)
                        {
                            case "Location":
                                // Location and Size are the only properties cast directly; the
                                // others pass through getPropertyInfoValue_String, which turns a
                                // null value into "".
                                _Location = (Point)item.GetValue(in_Control);
                                break;

                            case "Size":
                                _Size = (Size)item.GetValue(in_Control);
                                break;
                            case "Tag":
                                _tag = getPropertyInfoValue_String(item, in_Control);
                                break;
                            case "zDbFieldName":
                                _dbField = getPropertyInfoValue_String(item, in_Control);
                                break;
                            case "zDbFieldType":
                                _dbFieldFileType = getPropertyInfoValue_String(item, in_Control);
                                break;
                            // Both alignment strings get the same text. For a Label whose
                            // TextAlign is MiddleLeft, the horizontal string is also "MiddleLeft",
                            // which getHorizontalAlignment_From_String maps to its default,
                            // Center.
                            case "TextAlign":
                                _comm_TextAlign = getPropertyInfoValue_String(item, in_Control);
                                _hor_TextAlign = getPropertyInfoValue_String(item, in_Control);
                                break;
                            case "BorderStyle":
                                _BorderStyle = getPropertyInfoValue_String(item, in_Control);
                                break;
                            case "TabIndex":
                                _TabIndex = getPropertyInfoValue_String(item, in_Control);
                                break;
                            case "TabStop":
                                _TabStop = getPropertyInfoValue_String(item, in_Control);
                                break;
                        }
                    }
                }
                catch (NullReferenceException ex)
                {
                    MessageBox.Show("The property does not exist in MyClass." + ex.Message);
                }
                _Texts = in_Control.Text.ToString();
                _fonts = FontToString(in_Control.Font);
                // Color.Name gives the known-color name such as Control or Red, or eight hex
                // digits of ARGB for an unnamed color.
                _backColors = in_Control.BackColor.Name;
                _forecolors = in_Control.ForeColor.Name;

                DataGridView _dataGrid = in_Control as DataGridView;
                // For a DataGridView the back color and the rows back color both come from
                // BackgroundColor, replacing the Control.BackColor read above.
                if (_dataGrid != null)
                {
                    _backColors = _dataGrid.BackgroundColor.Name;
                    _forecolors = _dataGrid.ForeColor.Name;
                    _GridrowsBackColor = _dataGrid.BackgroundColor.Name;
                    _GridAlternaterowsBackColor = _dataGrid.AlternatingRowsDefaultCellStyle.BackColor.Name;
                    _GridheaderColor = _dataGrid.ColumnHeadersDefaultCellStyle.BackColor.Name;
                }

                _pic = in_Control as PictureBox;

                _bytes = null;
                _PicBitMapImages = "";
                if (_pic != null && _pic.Image != null)
                {
                    // The image is copied into a new Bitmap and then converted to bytes by
                    // imageToByteArray; the Base64 text of those bytes is what goes into the XML.
                    Bitmap m_newimage = new Bitmap(_pic.Image);
                    _bytes = imageToByteArray(m_newimage);
                    _PicBitMapImages = Convert.ToBase64String(_bytes);
                }
                // The same values as _Size.Width and _Size.Height, written under the Panel keys.
                _PanelWidth = in_Control.Width.ToString();
                _PanelHeight = in_Control.Height.ToString();
            }

            /// <summary>
            /// Returns the property value as text, or "" when the getter throws or returns null;
            /// the null case lands in the catch because ToString is called on null.
            /// </summary>
            public String getPropertyInfoValue_String(PropertyInfo int_PropertyInfo, Control in_Control)
            {
                String ret = "";
                try
                {
                    ret = int_PropertyInfo.GetValue(in_Control).ToString();
                    if (ret == null)
                    {
                        return "";
                    }
                }
                catch { return ""; }
                return ret;
            }

            /// <summary>
            /// Returns only the markup of the child elements, without the enclosing Controls
            /// element.
            /// </summary>
            public String getXmlString(XmlDocument in_xmlDoc)
            {
                System.Xml.XmlElement _node = getXmlElement(in_xmlDoc);
                return _node.InnerXml;
            }



            /// <summary>
            /// Builds one Controls element whose ID attribute is the full type name and whose
            /// children follow in a fixed order. Tag, DbField, DbFieldFileType and Fonts go in
            /// CDATA; the rest are text nodes, which the XML writer escapes.
            /// </summary>
            public System.Xml.XmlElement getXmlElement(XmlDocument in_xmlDoc)
            {
                XmlElement _ControlsNode = in_xmlDoc.CreateElement("Controls");

                _ControlsNode.SetAttribute("ID", _types);
                // 控制原件設定
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_CntrlType, _types);

                // 控制原件 位置 X、Y
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_LOCX, _Location.X.ToString(), false);
                // Coordinates are written as plain integers, e.g. a Location of (12, 40) gives
                // LocationX 12 and LocationY 40.
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_LOCY, _Location.Y.ToString(), false);

                // 控制原件 尺寸 Width、Height
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_CNTLWidth, _Size.Width.ToString(), false);
                // Width and height are written as plain integers in the same way.
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_CNTLHeight, _Size.Height.ToString(), false);

                // 控制原件 Tag
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_Tag, _tag, true);

                // 控制原件 資料庫欄位名字
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_DbField, _dbField, true);

                // 控制原件 資料庫欄位類型
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_DbFieldFile_Type, _dbFieldFileType, true);

                // 控制原件 文字內容 對應指令 ContentAlignment.指令
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_ContentAlignment, _comm_TextAlign);

                // 控制原件 文字內容 對應指令 HorizontalAlignment.指令
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_HorizontalAlignment, _hor_TextAlign);

                // 控制原件 文字內容
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_CntrlText, _Texts, false);

                // 控制原件 文字字形:名稱:大小:Style
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_fonts, _fonts, true);

                // 控制原件 文字顔色
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_bckColor, _backColors, false);
                // Colors are stored in Color.Name form, as taken in the constructor.
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_foreColor, _forecolors, false);

                // 控制原件 存放圖片
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_PictuerImg, _PicBitMapImages);
                // The control's Name is stored as a text node under CntrlsName.
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_CntrlsName, _ControlNames);
                // _front is always "Front", so setFrontAndBack brings a control read from this XML
                // to the front.
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_CntrlssendtoType, _front);

                // 控制原件 網格顔色
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_gridsrowsBackColor, _GridrowsBackColor);
                // Empty strings unless the control was a DataGridView.
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_gridsAlternaterowsBackColor, _GridAlternaterowsBackColor);
                // Also an empty string unless the control was a DataGridView.
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_gridsheaderColor, _GridheaderColor);

                // 容器 尺寸
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_PanelWidth, _PanelWidth);
                // Written under the Panel keys, which getNodeDictData does not include in the
                // dictionary it builds.
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_PanelHeight, _PanelHeight);

                // 控制原件 邊框顯示
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_BorderStyle, _BorderStyle);

                // 控制原件 TabIndex
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_TabIndex, _TabIndex);

                // 控制原件 Tab開關
                addXmlElement(in_xmlDoc, _ControlsNode, _Def_Key_TabStop, _TabStop);

                // The element is built in in_xmlDoc but not attached; the caller decides where it
                // goes.
                return _ControlsNode;
            }

            /// <summary>
            /// Appends one child element named in_tag holding in_data, either as a CDATA section or
            /// as an escaped text node.
            /// </summary>
            public void addXmlElement(XmlDocument in_xmlDoc, XmlElement in_ControlsNode, String in_tag, String in_data, Boolean in_CDATA = false)
            {
                XmlElement _node = in_xmlDoc.CreateElement(in_tag);
                if (in_CDATA)
                {
                    XmlCDataSection _CDATA = in_xmlDoc.CreateCDataSection(in_data);
                    _node.AppendChild(_CDATA);
                }
                else
                {
                    XmlText _node_Text = in_xmlDoc.CreateTextNode(in_data);
                    _node.AppendChild(_node_Text);
                }
                // Children are appended, so their order is the order of the calls in
                // getXmlElement.
                in_ControlsNode.AppendChild(_node);
            }
        }
        /// <summary>
        /// isOnlyToFront overrides the stored position. Otherwise only the exact string "Front"
        /// brings the control forward; any other value, including "" from a missing element, sends
        /// it back.
        /// </summary>
        public static void setFrontAndBack(Control in_Control, String in_Position, Boolean isOnlyToFront)
        {
            if (isOnlyToFront)
            {
                in_Control.BringToFront();
            }
            else
            {
                if (in_Position == "Front")
                {
                    in_Control.BringToFront();
                }
                else
                {
                    in_Control.SendToBack();
                }
            }
        }

        /// <summary>
        /// Attaches each non-null handler in in_Events to the control and does nothing for a null
        /// bundle. Handlers are added with +=, so calling this twice on one control makes each
        /// event fire its handler twice.
        /// </summary>
        public static void setEvents(Control in_Control, controlItemEvents in_Events)
        {
            if (in_Events == null)
                return;
            if (in_Events._MouseEnter != null)
            {
                in_Control.MouseEnter += new System.EventHandler(in_Events._MouseEnter);
            }
            if (in_Events._MouseLeave != null)
            {
                in_Control.MouseLeave += new System.EventHandler(in_Events._MouseLeave);
            }
            if (in_Events._MouseDown != null)
            {
                in_Control.MouseDown += new System.Windows.Forms.MouseEventHandler(in_Events._MouseDown);
            }
            if (in_Events._MouseMove != null)
            {
                in_Control.MouseMove += new System.Windows.Forms.MouseEventHandler(in_Events._MouseMove);
            }
            if (in_Events._MouseUp != null)
            {
                in_Control.MouseUp += new System.Windows.Forms.MouseEventHandler(in_Events._MouseUp);
            }
            if (in_Events._KeyDown != null)
            {
                in_Control.KeyDown += new System.Windows.Forms.KeyEventHandler(in_Events._KeyDown);
            }
            if (in_Events._KeyUp != null)
            {
                in_Control.KeyUp += new System.Windows.Forms.KeyEventHandler(in_Events._KeyUp);
            }
            if (in_Events._ButtonClick != null)
            {
                in_Control.Click += new System.EventHandler(in_Events._ButtonClick);
            }
        }

        /// <summary>
        /// Collects search conditions from the direct children of a panel that implement
        /// Interface_ValueComm_DesignForm and have both a field name and text. Only the three
        /// control types named below produce entries; any other type is skipped.
        /// </summary>
        public static List<SydaVia.AiXML.selectObject> getData_From_Controls(Panel in_Controls)
        {
            List<SydaVia.AiXML.selectObject> ret = new List<SydaVia.AiXML.selectObject>();

            foreach (Control item in in_Controls.Controls)
            {
                try
                {
                    SydaVia.AiXML.Interface_ValueComm_DesignForm _tmpFace = (item as SydaVia.AiXML.Interface_ValueComm_DesignForm);
                    if (_tmpFace != null)
                    {
                        string tmpField = _tmpFace.getDbFieldName();
                        string item_texts = _tmpFace.getText();
                        String cntrlType = item.GetType().ToString();
                        // A control with an empty field name or empty text adds nothing, so blank
                        // inputs do not become conditions.
                        if (tmpField != "" && item_texts != "")
                        {
                            switch(cntrlType){
                                case "ZenneVel.MyUserControl.TextBox_Control":
                                    ret.Add(new SydaVia.AiXML.selectObject(tmpField, "", "", item_texts, true));
                                    break;

                                case "ZenneVel.MyUserControl.InDate_Control":
                                    String _Date_InSttartTime = ((ZenneVel.MyUserControl.InDate_Control)item).StartTime;
                                    String _Date_InEndTime = ((ZenneVel.MyUserControl.InDate_Control)item).EndTime;
                                    // The date range is passed as "start ~ end"; with StartTime S
                                    // and EndTime E the text is "S ~ E".
                                    String _Dhur_of_days = String.Format("{0} ~ {1}", _Date_InSttartTime, _Date_InEndTime);
                                    ret.Add(new SydaVia.AiXML.selectObject(tmpField, "", _Dhur_of_days, item_texts, true,true));

                                    break;

                                case "ZenneVel.MyUserControl.MdDate_Control":
                                    String _Date_OutSttartTime = ((ZenneVel.MyUserControl.MdDate_Control)item).StartTime;
                                    String _Date_OutEndTime = ((ZenneVel.MyUserControl.MdDate_Control)item).EndTime;
                                    String _out_Dhur_of_days = String.Format("{0} ~ {1}", _Date_OutSttartTime, _Date_OutEndTime);
                                    ret.Add(new SydaVia.AiXML.selectObject(tmpField, "", _out_Dhur_of_days, item_texts, true, true));
                                    break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception from one control is shown and the loop moves on, so the list
                    // can still hold the other controls' entries.
                    MessageBox.Show(ex.ToString());
                }
            }
            return ret;
        }

        /// <summary>
        /// Parses the "Name:Size:Style" text written by FontToString. "Name:9.75:3" gives a 9.75
        /// point font with style 3, that is Bold | Italic. A family name that itself contains ':'
        /// gives more than three parts and throws ArgumentException.
        /// </summary>
        public static Font StringToFont(string font)
        {
            string[] splitFontString = font.Split(':');
            if (splitFontString.Length != 3)
            {
                throw new ArgumentException("Not a valid font string", "font");
            }
            // float.Parse uses the current culture, as does the size written by FontToString, so
            // the text reads back on a machine with the same decimal separator.
            float size = float.Parse(splitFontString[1]);
            return new Font(splitFontString[0], size, (FontStyle)Int32.Parse(splitFontString[2]));
        }

        public static String FontToString(Font font)
        {
            // The style is written as its integer flag value so StringToFont can cast it back.
            return font.FontFamily.Name + ":" + font.Size + ":" + (int)font.Style;
        }

        /// <summary>
        /// Uses the TypeDescriptor converter registered for Bitmap to turn the image into a byte
        /// array for Base64 storage.
        /// </summary>
        public static byte[] imageToByteArray(Bitmap bmp)
        {
            var converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Bitmap));
            byte[] xByte = (byte[])converter.ConvertTo(bmp, typeof(byte[]));
            return xByte;
        }

        /// <summary>
        /// The XmlNode indexer returns the first child element with that name, or null; the null
        /// case throws inside the try and becomes "", so missing elements read as empty strings.
        /// </summary>
        public static String getTagData(XmlNode in_xn, String in_TagName)
        {
            try
            {
                return in_xn[in_TagName].InnerText;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Maps the stored ContentAlignment name back to the enum; any other text, including "",
        /// gives TopLeft.
        /// </summary>
        public static ContentAlignment getContentAlignment_From_String(String in_ContentAlignment)
        {
            switch (in_ContentAlignment)
            {
                case "BottomCenter": return ContentAlignment.BottomCenter;
                case "BottomLeft": return ContentAlignment.BottomLeft;
                case "BottomRight": return ContentAlignment.BottomRight;
                case "MiddleCenter": return ContentAlignment.MiddleCenter;
                case "MiddleLeft": return ContentAlignment.MiddleLeft;
                case "MiddleRight": return ContentAlignment.MiddleRight;
                case "TopCenter": return ContentAlignment.TopCenter;
                case "TopLeft": return ContentAlignment.TopLeft;
                case "TopRight": return ContentAlignment.TopRight;
                default: return ContentAlignment.TopLeft;
            }
        }

        /// <summary>
        /// Maps the stored name back to HorizontalAlignment; unknown text gives Center, which also
        /// happens to ContentAlignment names such as "MiddleLeft" stored by ControlItem_XML.
        /// </summary>
        public static HorizontalAlignment getHorizontalAlignment_From_String(String in_HorizontalAlignment)
        {
            switch (in_HorizontalAlignment)
            {
                case "Center": return HorizontalAlignment.Center;
                case "Left": return HorizontalAlignment.Left;
                case "Right": return HorizontalAlignment.Right;
                default: return HorizontalAlignment.Center;
            }
        }

        /// <summary>
        /// Maps the stored BorderStyle name back to the enum; unknown or empty text gives Fixed3D.
        /// </summary>
        public static BorderStyle StringToBorderStyle(String in_BorderStyle) {
            switch (in_BorderStyle)
            {
                case "None": return BorderStyle.None;
                case "FixedSingle": return BorderStyle.FixedSingle;
                case "Fixed3D": return BorderStyle.Fixed3D;
                default: return BorderStyle.Fixed3D;
            }
        }
 
    }
}
