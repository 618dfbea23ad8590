using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Win32;

using System.Management;
using System.Globalization;
namespace clsCommonFunctions
{
    /// <summary>
    /// Shared helpers for string slicing, SQL lookups, combo filling, form validation, grid layout,
    /// registry settings and error logging. The static members open their own connection, while the
    /// instance members share the clsCon field.
    /// </summary>
    class clsCommonFunctions
    {   ///Function to return a Left part of a sting
        /// <summary>
        /// Returns the first length characters. It throws ArgumentOutOfRangeException when length
        /// is negative or longer than param, and NullReferenceException when param is null.
        /// </summary>
        public static string Left(string param, int length)
        {

            // For example, Left("ABCDE", 2) gives "AB".
            return param.Substring(0, length);
        }

        ///Function to return a Right part of a sting
        public static string Right(string param, int length)
        {

            // Takes the last length characters, starting at Length - length. For example,
            // Right("ABCDE", 2) starts at index 3 and gives "DE". A length longer than param gives
            // a negative start and throws.
            return param.Substring(param.Length - length, length);
        }

        ///Function to return a Mid part of a sting
        public static string Mid(string param, int startIndex, int length)
        {

            // Zero-based start. For example, Mid("ABCDE", 1, 3) gives "BCD". It throws when
            // startIndex + length runs past the end.
            return param.Substring(startIndex, length);
        }

        ///Function to return a Mid part of a sting
        public static string Mid(string param, int startIndex)
        {
            // Returns everything from startIndex to the end. A startIndex equal to Length gives an
            // empty string.
            return param.Substring(startIndex);
        }

        /// <summary>
        /// Function to double the single quotes of a value used inside a quoted SQL string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // A null value is passed back unchanged, so it is concatenated into the query as an
            // empty piece.
            if (value == null)
            {
                return value;
            }
            // Each quote is doubled so the value stays inside its quoted SQL literal. For example,
            // O'Brien becomes O''Brien.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Function to fill the combo with a tablename ,fieldname
        /// </summary>
        /// <param name="cboDestinationCombo"></param>
        /// <param name="TableName"></param>
        /// <param name="FieldName"></param>
        public static void FillCombo(ComboBox cboDestinationCombo, string TableName, string FieldName)
        {
            clsConnection.clsConnection clsCon = new clsConnection.clsConnection();

            // TableName and FieldName are placed into the statement as written. Each row's
            // FieldName column is added as its raw object, and existing items are kept, not
            // cleared.
            DataTable _FillComboDT = clsCon.getDataTable("Select " + FieldName + " From " + TableName);
            foreach (DataRow dr in _FillComboDT.Rows)
            {

                cboDestinationCombo.Items.Add(dr[FieldName]);


            }
        }

        /// <summary>
        /// Function to fill the combo with a tablename ,fieldname, and the Order field name
        /// </summary>
        /// <param name="cboDestinationCombo"></param>
        /// <param name="TableName"></param>
        /// <param name="FieldName"></param>
        public static void FillCombo(ComboBox cboDestinationCombo, string TableName, string FieldName, string OrderBy)
        {
            clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
            DataTable _FillComboDT = clsCon.getDataTable("Select " + FieldName + " From " + TableName + " Order By " + OrderBy);
            foreach (DataRow dr in _FillComboDT.Rows)
            {

                cboDestinationCombo.Items.Add(dr[FieldName]);


            }
        }

        /// <summary>
        /// Function to fill the combo with a tablename ,fieldname,Where Condition, and the Order field name
        /// </summary>
        /// <param name="cboDestinationCombo"></param>
        /// <param name="TableName"></param>
        /// <param name="FieldName"></param>
        public static void FillCombo(ComboBox cboDestinationCombo, string TableName, string FieldName, string Where, string OrderBy)
        {
            clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
            // Where is inserted as raw SQL text with no quoting, so the caller must pass a
            // complete, valid condition.
            DataTable _FillComboDT = clsCon.getDataTable("Select " + FieldName + " From " + TableName + " Where " + Where + " Order By " + OrderBy);
            foreach (DataRow dr in _FillComboDT.Rows)
            {

                cboDestinationCombo.Items.Add(dr[FieldName]);


            }
        }
        /// <summary>
        /// Function to fill the combo with a tablename ,fieldname,Where Condition, and the Order field name,
        /// Distinct if true then only the distinct rows has to selected.
        /// </summary>
        /// <param name="cboDestinationCombo"></param>
        /// <param name="TableName"></param>
        /// <param name="FieldName"></param>
        public static void FillCombo(ComboBox cboDestinationCombo, string TableName, string FieldName, string Where, string OrderBy,Boolean DistinctYN)
        {
            clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
            DataTable _FillComboDT;
            // The only difference between the branches is the Distinct keyword, which drops
            // duplicate values before they reach the combo.
            if (DistinctYN)
                _FillComboDT = clsCon.getDataTable("Select Distinct " + FieldName + " From " + TableName + " Where " + Where + " Order By " + OrderBy);
            else
                _FillComboDT = clsCon.getDataTable("Select " + FieldName + " From " + TableName + " Where " + Where + " Order By " + OrderBy);


            foreach (DataRow dr in _FillComboDT.Rows)
            {

                cboDestinationCombo.Items.Add(dr[FieldName]);


            }
        }


        /// <summary>
        /// Function to get the all column name from gridview table for selected ViewName
        /// </summary>
        /// <param name="ViewName"></param>
        /// <returns>Comma with string with all cloumn name </returns>
        public static string GetGridViewColumn(string ViewName)
        {
            clsConnection.clsConnection clsCon1 = new clsConnection.clsConnection();
            // Because the list starts as "ID", the result always begins with ID. For example, rows
            // Name and Phone give "ID,Name,Phone".
            string ColumnName="ID";
            DataTable _FillComboDT = clsCon1.getDataTable("Select * From GridView Where ViewName='" + SqlText(ViewName) + "' Order By ColID");
            // Rows follow ColID order, so that column decides the column order in the returned
            // list.
            foreach (DataRow dr in _FillComboDT.Rows)
            {
                if (ColumnName != "")
                {
                    ColumnName = ColumnName + "," + dr["ColName"].ToString();
                }
                else
                {
                    ColumnName = dr["ColName"].ToString();
                }
            
            
            }
            return ColumnName;
        }


        /// <summary>
        /// Function to get the Theme name of selected screen for selected user
        /// </summary>
        /// <param name="UID"></param>
        /// <param name="ScreenID"></param>
        /// <returns>Theme Name</returns>
        public static string GetScreenAppearance(Int32 UID, Int32 ScreenID)
        {
            clsConnection.clsConnection clsCon1 = new clsConnection.clsConnection();
            String Themename="";
            DataTable _FillComboDT = clsCon1.getDataTable ("Select * From ScreenAppearance Where UID="+ UID+" and ScreenID=" + ScreenID);
            // If several rows match, the last one wins. No match returns an empty string.
            foreach (DataRow dr in _FillComboDT.Rows)
            {
                Themename = dr["ThemeName"].ToString ();
            }
            return Themename.Trim();
        }
        /// <summary>
        /// Function to validate a text control.
        /// Please specify the error message in the Tag property of the control
        /// </summary>
        /// <param name="txt"></param>
        public static void ValidateFormControl(TextEdit txt, DXErrorProvider error)
        {
            // The message shown is the control's Tag, so Tag must be set or ToString throws
            // NullReferenceException. Passing an empty message clears any earlier error.
            if (txt.Text == "")
            {
                error.SetError(txt, txt.Tag.ToString());
            }
            else
            {
                error.SetError(txt, "");
            }
        }

        public static void ValidateFormControl(ComboBox cbo, DXErrorProvider error)
        {
            if (cbo.Text == "")
            {
                error.SetError(cbo, cbo.Tag.ToString());
            }
            else
            {
                error.SetError(cbo, "");
            }
        }

        public static void ValidateFormControl(Form f, DXErrorProvider error)
        {
            // Only TextEdit controls placed directly on the form are checked. Controls nested
            // inside panels or groups are not visited.
            foreach (Control ctrl in f.Controls)
            {
                if (ctrl is TextEdit)
                {
                    if (ctrl.Text == "")
                    {
                        error.SetError(ctrl, ctrl.Tag.ToString());
                    }
                    else
                    {
                        error.SetError(ctrl, "");
                    }
                }
            }
        }
        /// <summary>
        /// Instance connection shared by every non-static member of this class.
        /// </summary>
        clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
        /// <summary>
        /// Function to get the grid setting for specified grid
        /// </summary>
        /// <param name="gridName"></param>
        /// <param name="Es_Grid"></param>
        public void setGridSetting(int UserID, string frmName, string frmSubName, string gridName, GridView Es_Grid)
        {
            try
            {
                // The layout is keyed by user, grid, form and sub-form. Text values are escaped
                // with SqlText, and UserID is an int so it needs no quoting.
                DataTable dt = clsCon.getDataTable("select * from gridSetting where UserID = " + UserID + " and txtName = '" + SqlText(gridName) + "' and frmName = '" + SqlText(frmName) + "' and frmSubName = '" + SqlText(frmSubName) + "'");
                foreach (DataRow row in dt.Rows)
                {
                    // colName must match a column already present in Es_Grid. An unknown name
                    // gives null, and the exception lands in the catch below and stops the
                    // remaining rows.
                    GridColumn column = Es_Grid.Columns[row["colName"].ToString()];
                    if (row["colDescription"].ToString() != "")
                    {
                        column.Caption = row["colDescription"].ToString();
                    }
                    
                    // colWidth, colIndex and colVisible are stored as text and must parse as int
                    // and bool, for example "120", "3" and "True".
                    column.Width = Convert.ToInt32(row["colWidth"].ToString());
                    column.VisibleIndex = Convert.ToInt32(row["colIndex"].ToString());
                    column.Visible = Convert.ToBoolean(row["colVisible"].ToString());
                    // Only the exact strings Center, Far and Near are recognised. Anything else,
                    // including differences in case, gives the default alignment.
                    switch (row["colAline"].ToString())
                    {
                        case "Center":
                            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                            break;
                        case "Far":
                            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            break;
                        case "Near":
                            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            break;
                        default:
                            
                            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
                            break;
                    }

                    Font font;
                    // Only one style is applied. Any value other than Italic, Bold or Underline
                    // gives Regular, and colFontSize must be a whole number.
                    switch (row["colFontStyle"].ToString())
                    {
                        case "Italic":
                            font = new Font(row["colFontName"].ToString(), Convert.ToInt32(row["colFontSize"].ToString()), FontStyle.Italic);
                            break;
                        case "Bold":
                            font = new Font(row["colFontName"].ToString(), Convert.ToInt32(row["colFontSize"].ToString()), FontStyle.Bold);
                            break;
                        case "Underline":
                            font = new Font(row["colFontName"].ToString(), Convert.ToInt32(row["colFontSize"].ToString()), FontStyle.Underline);
                            break;
                        default:
                            font = new Font(row["colFontName"].ToString(), Convert.ToInt32(row["colFontSize"].ToString()), FontStyle.Regular);
                            break;
                    }
                    column.AppearanceCell.Font = font;
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported through the connection's error box rather than thrown,
                // so rows already applied stay applied.
                clsCon.MsgError(ex.Message, "setGridSetting");
            }

        }

        /// <summary>
        /// Function to add the  data in DevEx ComboBox for specified table and specify column name
        /// </summary>
        /// <param name="DT"></param>
        /// <param name="com"></param>
        /// <param name="ColumnName"></param>
        public void AddDataInComboBox(DataTable DT, ComboBoxEdit com, string ColumnName)
        {
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                // Items are appended and the combo is not cleared first. A DBNull cell is added as
                // an empty string.
                com.Properties.Items.Add(DT.Rows[i][ColumnName].ToString());
            }
        }

        /// <summary>
        /// Function to add the  data in DevEx ComboBox for specified query
        /// </summary>
        /// <param name="Qry"></param>
        /// <param name="com"></param>
        public void AddDataInComboBox(string Qry, ComboBoxEdit com)
        {
            DataTable DT = clsCon.getDataTable(Qry);
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                // Only the first column of each row is used, whatever it is named.
                com.Properties.Items.Add(DT.Rows[i].ItemArray[0].ToString());
            }
        }

        public void AddDataInComboBox(string Qry, ComboBoxEdit com, ComboBoxEdit com1)
        {
            DataTable DT = clsCon.getDataTable(Qry);
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                // Columns 0 and 1 go to the two combos in step, so index i in each combo comes
                // from the same row. The query must return at least two columns.
                com.Properties.Items.Add(DT.Rows[i].ItemArray[0].ToString());
                com1.Properties.Items.Add(DT.Rows[i].ItemArray[1].ToString());
            }
        }

        /// <summary>
        /// Function to get all existing forms in the current project
        /// </summary>
        /// <param name="Collection"></param>
        public void getAllFormName(ComboBoxEdit Collection)
        {
            System.Type baseType = typeof(DevExpress.XtraEditors.XtraForm);
            // Only types in this assembly are scanned.
            System.Type[] TypeArray = System.Reflection.Assembly.GetExecutingAssembly().GetTypes();
            for (int i = 0; i <= TypeArray.Length - 1; i++)
            {
                System.Type sourceType = TypeArray[i];
                // XtraForm itself passes this test, and so do abstract subclasses of it.
                if (baseType.IsAssignableFrom(sourceType))
                {

                    // Each entry is "ERP." followed by the short type name, for example
                    // "ERP.frmHistory", not the real namespace.
                    Collection.Properties.Items.Add("ERP." + sourceType.Name);
                }
            }
        }

        public string getSystemIP()
        {
            return "";
        }


        /// <summary>
        /// Function to Set the Registry Setting
        /// <FirstParam value="CompanyName"></FirstParam>
        /// <SecondParam value="Registry Key"></SecondParam>
        /// <ThirdParam value="Registry Value"></ThirdParam>
        /// </summary>
        /// <param name="AppName"></param>
        /// <param name="Key"></param>
        /// <param name="Setting"></param>
        public void GetSetRegistrySetting(string AppName, string Key, string Setting)
        {
            // The setting is written under HKEY_CURRENT_USER. CreateSubKey opens the key, or
            // creates it when it is missing.
            RegistryKey MyReg = Microsoft.Win32.Registry.CurrentUser;
            MyReg = MyReg.CreateSubKey(AppName);
            MyReg.SetValue(Key, Setting);
            MyReg.Close();
        }

        /// <summary>
        /// Function to Get the Registry Setting
        /// <FirstParam value="CompanyName"></FirstParam>
        /// <SecondParam value="Registry Key"></SecondParam>
        /// </summary>
        /// <param name="AppName"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        public string GetSetRegistrySetting(string AppName, string Key)
        {
            // A missing key or a missing value both return an empty string. Stored values are
            // returned through ToString.
            RegistryKey MyReg = Registry.CurrentUser;
            // The opened key is closed when the value has been read.
            using (MyReg = MyReg.OpenSubKey(AppName))
            {
                if (MyReg == null || MyReg.GetValue(Key) ==null)
                {
                    return "";
                }
                else
                {
                    return MyReg.GetValue(Key).ToString();
                }
            }
        }

        /// <summary>
        /// Function to get Code for a master table name and for particular name
        /// Return Zero for Empty Value
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="Val"></param>
        /// <returns></returns>
        public Int16 getMasterCode(string TableName, string Val)
        {
            // An empty name returns 0 without a query. Otherwise only Active rows are searched,
            // and the Code found must fit in Int16.
            if (Val == "")
            {
                return 0;
            }
            else
            {
                return Convert.ToInt16(clsCon.getExecuteQuery("select Code from " + TableName + " where Active='true' and Name = '" + SqlText(Val) + "'"));
            }

        }

        /// <summary>
        /// Function to get Name for a master table code
        /// Return Empty string for Empty Value
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="Val"></param>
        /// <returns></returns>
        public string getMasterName(string TableName, string Val)
        {
            // "0" is treated like an empty string, so code 0 never maps to a name.
            if (Val == "" || Val == "0")
            {
                return "";
            }
            else
            {
                // The value is parsed and printed with the invariant culture so the SQL always
                // uses '.' as the decimal point. For example, "3.0" is parsed as 3. A non-numeric
                // Val throws FormatException.
                decimal code = decimal.Parse(Val, NumberStyles.Float, CultureInfo.InvariantCulture);
                return clsCon.getExecuteQuery("select Name from " + TableName + " where Active='true' and Code = " + code.ToString(CultureInfo.InvariantCulture));
            }

        }

        /// <summary>
        /// Function to get Max Code for a master table name and fieldname
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="FieldName"></param>
        /// <returns></returns>
        public Int16 getMaxMasterCode(string TableName, string FieldName)
        {

            // The next code is the current maximum plus one. For example, a max of 41 gives 42,
            // and an empty table gives Val("") = 0, so the code is 1. Results above 32767 overflow
            // Int16 and throw.
            return Convert.ToInt16((Val(clsCon.getExecuteQuery("select Max(" + FieldName + ") from " + TableName)) + 1).ToString());

        }

        /// <summary>
        /// Function to get all the ColumnNames as String array from a table.
        /// </summary>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public string[] getTableAllColumnName(string TableName)
        {
            // Columns whose extended property Value is 'SYSTEM' are left out. Columns with no
            // property are kept because isnull turns them into ''.
            DataTable dt = clsCon.getDataTable("Select a.column_name ColumnName,(Select b.Value from sysproperties b where b.SmallId=a.Ordinal_Position and id=(select c.id from sysobjects c where c.name=a.Table_Name))Tag From INFORMATION_SCHEMA.COLUMNS a Where a. TABLE_NAME='" + SqlText(TableName) + "' and isnull((Select b.Value from sysproperties b where b.SmallId=a.Ordinal_Position and id=(select c.id from sysobjects c where c.name=a.Table_Name)),'')<>'SYSTEM'");
            // The array is sized to the row count, so an unknown table gives an empty array, not
            // null.
            string[] ColumnNames = new string[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ColumnNames[i] = dt.Rows[i]["ColumnName"].ToString();
            }

            return ColumnNames;
        }

        /// <summary>
        /// Function to change nullstring to Decimal(0)
        /// \And strings to Decimal(0)
        /// </summary>
        /// <param name="getValue"></param>
        /// <returns></returns>
        public decimal Val(string getValue)
        {
            if (getValue == "")
            {
                return new decimal(0);
            }
            else
            {
                bool Con = true;
                for (int i = 0; i < getValue.Length; i++)
                {
                    if ((getValue[i].ToString() == ".") || (getValue[i].ToString() == "0") || (getValue[i].ToString() == "1") || (getValue[i].ToString() == "2") || (getValue[i].ToString() == "3") || (getValue[i].ToString() == "4") || (getValue[i].ToString() == "5") || (getValue[i].ToString() == "6") || (getValue[i].ToString() == "7") || (getValue[i].ToString() == "8") || (getValue[i].ToString() == "9"))
                    {
                    }
                    else
                    {
                        Con = false;
                    }
                }
                if (Con)
                {
                    // Only digits and '.' are left, so the point is read as the decimal point
                    // whatever the machine's culture.
                    return Convert.ToDecimal(getValue, CultureInfo.InvariantCulture);
                }
                else
                {
                    return new decimal(0);
                }
            }
        }

        public static void ErrorLog(string sMessage)
        {
            StreamWriter sw = null;
            try
            {
                // The log file is Error.log in the application start-up folder. Each call appends
                // to it.
                string sPathName = Application.StartupPath + "\\\\" + "Error.log";
                
                sw = new StreamWriter(sPathName, true);

                // Each entry is the local time, the message and a blank line.
                sw.WriteLine(DateTime.Now + " " + sMessage + Environment.NewLine);
            }
            catch (Exception ex)
            {
                // A log that cannot be written is reported to the trace listeners instead of
                // logging again, which would fail the same way.
                System.Diagnostics.Trace.WriteLine("Error -" + ex.Message + " " + sMessage);
            }
            finally
            {
                // The writer is flushed and disposed even when the write fails, so the file is not
                // left open.
                if (sw != null)
                {
                    sw.Flush();
                    sw.Dispose();

                }
            }
        }
        /// <summary>
        /// Function to open the report
        /// </summary>
        /// <param name="ReportName"></param>
        /// <returns></returns>
        public static Stream LoadXtraReport(string ReportName)
        {
            // Reads ReportLayout from the shared static connection and returns its UTF-8 bytes as
            // a stream positioned at the start.
            clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
            byte[] bn = System.Text.Encoding.UTF8.GetBytes(clsCon.getExecuteQuery("Select ReportLayout From ReportLayout Where ReportName='" + SqlText(ReportName) + "'", clsConnection.clsConnectionStatic.con));
            return new MemoryStream(bn);
        }
    }
}
