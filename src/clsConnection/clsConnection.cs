/*
 * Opens OLE DB connections to a Jet database and wraps common query work and DevExpress message
 * boxes. A static getcon keeps one shared open connection, while the instance getcon, getconAccess
 * and getconTmp each return a new open connection. The query helpers come in pairs: one form opens
 * and disposes its own connection, and the other runs on a connection the caller supplies and
 * leaves its lifetime to the caller. Two getDateTime overloads render a time, cut to whole
 * seconds, in one fixed pattern.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace clsConnection
{
    public static class clsConnectionStatic
    {
        public static OleDbConnection con;
        /// <summary>
        /// Every call replaces con with a newly opened connection, so getcon must run before con is
        /// used.
        /// </summary>
        public static void getcon()
        {
            // The database file BaseMent.mdb must be in the application's startup folder; Open
            // throws if the file cannot be opened.
            con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + System.Windows.Forms.Application.StartupPath + "" + @"\BaseMent.mdb;" + "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
            con.Open();
        }
    }

    /// <summary>
    /// Every query helper without a connection argument opens its own new connection through
    /// getcon and closes it before returning. The caller never receives that connection.
    /// </summary>
    public class clsConnection
    {
        /// <summary>
        /// Holds the last connection that any of the three get methods opened on this instance;
        /// each call overwrites it.
        /// </summary>
        OleDbConnection con;

        /// <summary>
        /// Returns a connection that is already open and that the caller owns and must close or
        /// dispose.
        /// </summary>
        public OleDbConnection getcon()
        {
            con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + System.Windows.Forms.Application.StartupPath + "" + @"\BaseMent.mdb;" + "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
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
        /// Builds the same connection as getconAccess, from the string in
        /// clsPublicVaribles.AccessConnection, and opens it before returning.
        /// </summary>
        public OleDbConnection getconTmp()
        {
            con = new OleDbConnection(clsPublicVaribles.AccessConnection);
            con.Open();
            return con;
        }
        public DataSet getDataSet(string QryString)
        {
            // A separate instance opens the connection, so this object's con field is left
            // untouched.
            clsConnection clsCon = new clsConnection();
            OleDbDataAdapter da = new OleDbDataAdapter();
            DataSet ds = new DataSet();
            using (OleDbConnection conn = clsCon.getcon())
            {
                da.SelectCommand = new OleDbCommand(QryString, conn);
                // Fill leaves the already open connection open; the using block closes it once the
                // rows are read.
                da.Fill(ds);
            }
            return ds;
        }
        /// <summary>
        /// Fill opens a closed connection and closes it again, and leaves an open one open, so con
        /// may be in either state.
        /// </summary>
        public DataSet getDataSet(string QryString, OleDbConnection con)
        {
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = new OleDbCommand(QryString, con);
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds;
        }

        public DataTable getDataTable(string QryString)
        {
            clsConnection clsCon = new clsConnection();
            DataTable tbl = new DataTable();
            using (OleDbConnection conn = clsCon.getcon())
            {
                OleDbDataAdapter da = new OleDbDataAdapter(QryString, conn);
                da.Fill(tbl);
            }
            return tbl;
        }
        public DataTable getDataTable(string QryString, OleDbConnection con)
        {
            DataTable tbl = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter(QryString, con);
            da.Fill(tbl);
            return tbl;
        }
        public void ExecuteQuery(string Qry)
        {
            clsConnection clsCon = new clsConnection();
            using (OleDbConnection conn = clsCon.getcon())
            {
                OleDbCommand cmd = new OleDbCommand(Qry, conn);
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Unlike the adapter overloads, ExecuteNonQuery needs conn to be open already.
        /// </summary>
        public void ExecuteQuery(string Qry, OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand(Qry, conn);
            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Runs Qry inside a transaction on a new connection and commits only after ExecuteNonQuery
        /// succeeds.
        /// </summary>
        public void ExecuteQuery(string Qry, bool BeginTranCommitTran)
        {
            clsConnection clsCon = new clsConnection();
            // Closing the connection rolls back a transaction that a failed statement left open.
            using (OleDbConnection conn = clsCon.getcon())
            {
                OleDbCommand cmd;
                OleDbTransaction trans = conn.BeginTransaction();
                cmd = new OleDbCommand(Qry, conn, trans);
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
        }

        /// <summary>
        /// When the query returns no rows, ExecuteScalar gives null, which is returned as an
        /// empty string, as the overload below does.
        /// </summary>
        public String getExecuteQuery(string Qry, OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand(Qry, conn);
            return Convert.ToString(cmd.ExecuteScalar());
        }
        public String getExecuteQuery(string Qry)
        {
            string Code = "";
            // Calls this instance's own getcon, so unlike the overloads above it overwrites this
            // object's con field.
            using (OleDbConnection conn = getcon())
            {
                OleDbCommand cmd = new OleDbCommand(Qry, conn);
                // When the first ExecuteScalar returns null, that is when the query yields no row,
                // Code stays empty; otherwise the query runs a second time to read the value.
                if (cmd.ExecuteScalar() != null)
                {
                    Code = cmd.ExecuteScalar().ToString();
                }
            }
            return Code;
        }
        /// <summary>
        /// Shows a modal DevExpress box with only an OK button and discards the result; the next
        /// three helpers differ only in their icon.
        /// </summary>
        public void MsgInfo(string Msg, string Caption)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(Msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }
        public void MsgError(string Msg, string Caption)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(Msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }
        public void MsgQuestion(string Msg, string Caption)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(Msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }
        public void MsgWarning(string Msg, string Caption)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(Msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Only YesNo and OKCancel reach the caller's buttons; any answer other than Yes maps to
        /// No, and any answer other than OK maps to Cancel.
        /// </summary>
        public DialogResult MsgQuestion(string Msg, string Caption, MessageBoxButtons btn)
        {
            switch (btn)
            {
                case MessageBoxButtons.YesNo:
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(Msg, Caption, btn, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        return System.Windows.Forms.DialogResult.Yes;
                    }
                    else
                    {
                        return System.Windows.Forms.DialogResult.No;
                    }
                case MessageBoxButtons.OKCancel:
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(Msg, Caption, btn, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                    {
                        return System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        return System.Windows.Forms.DialogResult.Cancel;
                    }
            }
            // Every other button set, YesNoCancel for example, falls through to an OK-only box and
            // always returns OK.
            DevExpress.XtraEditors.XtraMessageBox.Show(Msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            return System.Windows.Forms.DialogResult.OK;
        }

        public string getDateTime()
        {
            DateTime dt;

            // Every part comes from the same instant, so no part is taken across a midnight or
            // an hour that passes in between.
            DateTime now = DateTime.Now;
            int year = now.Year;
            int month = now.Month;
            int day = now.Day;
            int hr = now.TimeOfDay.Hours;
            int min = now.TimeOfDay.Minutes;
            int sec = now.TimeOfDay.Seconds;

            dt = new DateTime(year, month, day, hr, min, sec);

            // The pattern gives month and day without leading zeros and a 12-hour clock; at
            // 14:05:09.750 the time part reads 2:05:09 followed by the current culture's PM
            // designator.
            return String.Format("{0:yyyy-M-d h:mm:ss tt}", dt);
        }

        public string getDateTime(DateTime DT)
        {
            DateTime dt;
            // DT.Date has the same year, month and day as DT; rebuilding the value from its parts
            // drops the milliseconds, so the output matches getDateTime().
            dt = new DateTime(DT.Date.Year, DT.Date.Month, DT.Date.Day, DT.TimeOfDay.Hours, DT.TimeOfDay.Minutes, DT.TimeOfDay.Seconds);
            return String.Format("{0:yyyy-M-d h:mm:ss tt}", dt);
        }


        public string CreateQry(string OriginalQry, DevExpress.XtraEditors.XtraForm OriginalForm)
        {
            return "";
        }

        public string CreateQry(string OriginalQry, System.Windows.Forms.Form OriginalForm)
        {
            return "";
        }
    }
}
