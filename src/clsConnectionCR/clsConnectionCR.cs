/*
 * Provides OLE DB query helpers, message boxes, timestamp formatting and a schema update step.
 * Most query helpers come in pairs. One opens its own connection via getcon and disposes it, and
 * the other runs on a connection the caller supplies. Before opening a connection, getcon looks up
 * the connection string through clsConnection, so every self-connecting call makes that lookup
 * first. UpdateDataTable relies on CheckTableColumn to add an SMSSENTYN column only to tables that
 * lack it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using clsConnection;

namespace clsConnectionCR
{
    /// <summary>
    /// OLE DB helpers for the SQL database. The connection string is read from the Setting table at
    /// runtime. A connection a helper opens for itself is closed before it returns; the one getcon
    /// returns is left to the caller.
    /// </summary>
    public class clsConnectionCR
    {
        /// <summary>
        /// Holds only the most recent connection opened by getcon, getconAccess or getconTmp. Each
        /// call overwrites it, so it cannot be used to reach connections opened earlier.
        /// </summary>
        OleDbConnection con;
        public OleDbConnection getcon()
        {
            con = new OleDbConnection(getConnectionString());
            con.Open();
            return con;
        }
        public OleDbConnection getconAccess()
        {
            con = new OleDbConnection(clsPublicVaribles.AccessConnection);
            con.Open();
            return con;
        }
        /// <summary>
        /// Opens from the same clsPublicVaribles.AccessConnection string as getconAccess, so the
        /// two return equivalent connections.
        /// </summary>
        public OleDbConnection getconTmp()
        {
            con = new OleDbConnection(clsPublicVaribles.AccessConnection);
            con.Open();
            return con;
        }
        public DataSet getDataSet(string QryString)
        {
            // Self-connecting helpers create a fresh instance, leaving this instance's con field
            // untouched. The using block closes the connection once Fill returns.
            clsConnectionCR obj = new clsConnectionCR();
            OleDbDataAdapter da = new OleDbDataAdapter();
            DataSet DS = new DataSet();
            using (OleDbConnection conn = obj.getcon())
            {
                da.SelectCommand = new OleDbCommand(QryString, conn);
                da.Fill(DS);
            }
            return DS;
        }
        /// <summary>
        /// On a caller-supplied connection, Fill opens a closed connection and closes it again
        /// afterwards, and it leaves an open connection open.
        /// </summary>
        public DataSet getDataSet(string QryString, OleDbConnection con)
        {
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = new OleDbCommand(QryString, con);
            DataSet DS = new DataSet();
            da.Fill(DS);
            return DS;
        }
        public DataTable getDataTable(string QryString)
        {
            clsConnectionCR obj = new clsConnectionCR();
            DataTable Dt = new DataTable();
            using (OleDbConnection conn = obj.getcon())
            {
                OleDbDataAdapter da = new OleDbDataAdapter(QryString, conn);
                da.Fill(Dt);
            }
            return Dt;
        }
        public DataTable getDataTable(string QryString, OleDbConnection con)
        {
            DataTable Dt = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter(QryString, con);
            da.Fill(Dt);
            return Dt;
        }
        private DataTable getDataTableWithParams(string QryString, params object[] Values)
        {
            clsConnectionCR obj = new clsConnectionCR();
            DataTable Dt = new DataTable();
            using (OleDbConnection conn = obj.getcon())
            {
                OleDbCommand objCmd = new OleDbCommand(QryString, conn);
                for (int i = 0; i < Values.Length; i++)
                {
                    // OLE DB binds parameters by position to each ?, so the "@p0", "@p1" names are
                    // only labels. Values must be given in placeholder order, and a null value is
                    // sent as "".
                    objCmd.Parameters.AddWithValue("@p" + i, Values[i] ?? string.Empty);
                }
                OleDbDataAdapter da = new OleDbDataAdapter(objCmd);
                da.Fill(Dt);
            }
            return Dt;
        }
        public void ExecuteQuery(string Qry)
        {
            clsConnectionCR obj = new clsConnectionCR();
            using (OleDbConnection conn = obj.getcon())
            {
                OleDbCommand objCmd = new OleDbCommand(Qry, conn);
                objCmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Runs with no transaction, and the caller's connection must already be open for
        /// ExecuteNonQuery.
        /// </summary>
        public void ExecuteQuery(string Qry, OleDbConnection conn)
        {
            OleDbCommand objCmd = new OleDbCommand(Qry, conn);
            objCmd.ExecuteNonQuery();
        }
        /// <summary>
        /// The command runs inside a transaction that is committed immediately. If ExecuteNonQuery
        /// throws, Commit is skipped and closing the connection rolls the transaction back.
        /// </summary>
        public void ExecuteQuery(string Qry, bool BeginTranCommitTran)
        {
            clsConnectionCR obj = new clsConnectionCR();
            using (OleDbConnection con = obj.getcon())
            {
                OleDbCommand objCmd;
                OleDbTransaction myTransaction = con.BeginTransaction();
                objCmd = new OleDbCommand(Qry, con, myTransaction);
                objCmd.ExecuteNonQuery();
                myTransaction.Commit();
            }
        }
        /// <summary>
        /// Returns "" if the query returns no row, because ExecuteScalar then gives null.
        /// </summary>
        public string getExecuteQuery(string Qry, OleDbConnection conn)
        {
            OleDbCommand objCmd = new OleDbCommand(Qry, conn);
            return Convert.ToString(objCmd.ExecuteScalar());
        }
        public string getExecuteQuery(string Qry)
        {
            String s = "";
            using (OleDbConnection conn = getcon())
            {
                OleDbCommand objCmd = new OleDbCommand(Qry, conn);
                // The result is "" when ExecuteScalar gives null, and a DBNull value also becomes
                // "" through ToString.
                if (objCmd.ExecuteScalar() != null)
                {
                    s = objCmd.ExecuteScalar().ToString();
                }
            }
            return s;
        }
        public void MsgInfo(string Msg, string Caption)
        {
            XtraMessageBox.Show(Msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }
        public void MsgError(string Msg, string Caption)
        {
            XtraMessageBox.Show(Msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Although the icon is a question mark, this overload shows only an OK button and returns
        /// nothing.
        /// </summary>
        public void MsgQuestion(string Msg, string Caption)
        {
            XtraMessageBox.Show(Msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }
        public void MsgWarning(string Msg, string Caption)
        {
            XtraMessageBox.Show(Msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Normalises the answer. With YesNo, anything but Yes (closing the box, for example)
        /// becomes No. With OKCancel, anything but OK becomes Cancel. Any other button set falls
        /// through to an OK-only box and returns OK.
        /// </summary>
        public DialogResult MsgQuestion(string Msg, string Caption, MessageBoxButtons btn)
        {
            MessageBoxIcon mbi = MessageBoxIcon.Question;
            MessageBoxDefaultButton def = MessageBoxDefaultButton.Button1;
            switch (btn)
            {
                case MessageBoxButtons.YesNo:
                    DialogResult dlgYesNo = XtraMessageBox.Show(Msg, Caption, btn, mbi, def);
                    return ((dlgYesNo == DialogResult.Yes) ? DialogResult.Yes : DialogResult.No);

                case MessageBoxButtons.OKCancel:
                    DialogResult dlgOKCancel = XtraMessageBox.Show(Msg, Caption, btn, mbi, def);
                    return ((dlgOKCancel == DialogResult.OK) ? DialogResult.OK : DialogResult.Cancel);

            }

            XtraMessageBox.Show(Msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            return DialogResult.OK;
        }
        /// <summary>
        /// Rebuilding the DateTime from its parts drops the fractional seconds. The format uses a
        /// 12-hour clock with the culture's AM/PM designator and unpadded month and day, so
        /// 14:05:09 prints as "2:05:09 PM".
        /// </summary>
        public string getDateTime()
        {
            DateTime DT;
            // Every part comes from the same instant.
            DateTime Now = DateTime.Now;
            int Yr = Now.Date.Year;
            int Mon = Now.Date.Month;
            int Dt = Now.Date.Day;
            int Hr = Now.TimeOfDay.Hours;
            int Min = Now.TimeOfDay.Minutes;
            int Sec = Now.TimeOfDay.Seconds;
            DT = new DateTime(Yr, Mon, Dt, Hr, Min, Sec);
            return string.Format("{0:yyyy-M-d h:mm:ss tt}", DT);
            
        }
        public string getDateTime(DateTime DT)
        {
            // Same rebuild and format as the parameterless overload, applied to the value passed
            // in.
            DateTime TmpDt = new DateTime(DT.Date.Year, DT.Date.Month, DT.Date.Day, DT.TimeOfDay.Hours, DT.TimeOfDay.Minutes, DT.TimeOfDay.Seconds);
            return string.Format("{0:yyyy-M-d h:mm:ss tt}", TmpDt);
        }
        public string CreateQry(string OriginalQry, XtraForm OriginalForm)
        {
            return "";
        }
        public string CreateQry(string OriginalQry, Form OriginalForm)
        {
            return "";
        }
        /// <summary>
        /// The lookup goes through clsConnection.getExecuteQuery. This class's own getExecuteQuery
        /// opens its connection via getcon, which calls this method, so using it here would
        /// recurse.
        /// </summary>
        private string getConnectionString()
        {
            clsConnection.clsConnection cls = new clsConnection.clsConnection();

            return cls.getExecuteQuery("Select SettingValue From Setting Where SettingName='SQLCONNECTION'");
        }
        /// <summary>
        /// Each ALTER runs only when the column is missing, so repeated calls add nothing. Every
        /// check and every ALTER opens its own connection.
        /// </summary>
        public void UpdateDataTable()
        {
            if (!CheckTableColumn("PIPDAMAS", "SMSSENTYN")) { ExecuteQuery("ALTER TABLE PIPDAMAS ADD SMSSENTYN VARCHAR(3)"); }
            if (!CheckTableColumn("PIMAMAST", "SMSSENTYN")) { ExecuteQuery("ALTER TABLE PIMAMAST ADD SMSSENTYN VARCHAR(3)"); }
            if (!CheckTableColumn("MMMEMBER", "SMSSENTYN")) { ExecuteQuery("ALTER TABLE MMMEMBER ADD SMSSENTYN VARCHAR(3)"); }
            if (!CheckTableColumn("LOANMAST", "SMSSENTYN")) { ExecuteQuery("ALTER TABLE LOANMAST ADD SMSSENTYN VARCHAR(3)"); }
            if (!CheckTableColumn("CSAVMAST", "SMSSENTYN")) { ExecuteQuery("ALTER TABLE CSAVMAST ADD SMSSENTYN VARCHAR(3)"); }
            if (!CheckTableColumn("SAVEMAST", "SMSSENTYN")) { ExecuteQuery("ALTER TABLE SAVEMAST ADD SMSSENTYN VARCHAR(3)"); }
            if (!CheckTableColumn("FDMASTER", "SMSSENTYN")) { ExecuteQuery("ALTER TABLE FDMASTER ADD SMSSENTYN VARCHAR(3)"); }
            if (!CheckTableColumn("OMSAVEMAST", "SMSSENTYN")) { ExecuteQuery("ALTER TABLE OMSAVEMAST ADD SMSSENTYN VARCHAR(3)"); }
            if (!CheckTableColumn("DSAVEMAST", "SMSSENTYN")) { ExecuteQuery("ALTER TABLE DSAVEMAST ADD SMSSENTYN VARCHAR(3)"); }
            if (!CheckTableColumn("TRANMAST", "SMSSENTYN")) { ExecuteQuery("ALTER TABLE TRANMAST ADD SMSSENTYN VARCHAR(3)"); }
            if (!CheckTableColumn("PIPGTRAN", "SMSSENTYN")) { ExecuteQuery("ALTER TABLE PIPGTRAN ADD SMSSENTYN VARCHAR(3)"); }
        }
        public bool ObjectExists(string ObName)
        {
            // Matches any sysobjects entry with that name, not only tables.
            DataTable dt = getDataTableWithParams("SELECT * FROM sysobjects WHERE Name=?", ObName);
            return dt.Rows.Count >= 1;
        }
        public bool CheckTableColumn(string TableName, string ColName)
        {
            // Looks up the table's object id, then searches syscolumns for that id and the column
            // name. The table must exist, because with no matching row Rows[0] throws.
            DataTable dt = getDataTableWithParams("SELECT * FROM sysobjects WHERE Name=?", TableName);
            string ID = dt.Rows[0]["ID"].ToString();
            DataTable Dt = getDataTableWithParams("SELECT * FROM syscolumns WHERE id=" + Convert.ToDouble(ID) + " and Name=?", ColName);
            return Dt.Rows.Count >= 1;
        }

    }
}
