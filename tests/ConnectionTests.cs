/*
 * Tests for the connection helpers. The local class writes and reads SMSHistory using Access-style
 * quoting and #date# literals. The bank-side classes run statements with and without a transaction
 * and close every connection they open. Open connections are counted as this process's file
 * descriptors that point at each database file. ErrorLog is tried against a log path that cannot
 * be written, and UpdateDataTable is checked for adding the SMSSENTYN flag columns and for being
 * safe to run twice. Every test starts from a reset BaseMent.mdb, and the bank tests first write a
 * fresh bank database into SETTING.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

namespace QuickSMS.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with only the script's
        /// rows and with cleared templates.
        /// </summary>
        public ConnectionTests() { Db.Reset(); }

        [Fact]
        public void HelpersWriteAndReadTheLocalDatabase()
        {
            var con = new clsConnection.clsConnection();
            // The doubled quote stores one apostrophe. SentYN is not set here, yet the next query
            // filters on SentYN='NO' and still finds the row.
            con.ExecuteQuery("INSERT INTO SMSHistory (SMSString,SMSto,SMSSendDate) VALUES ('it''s due','9000000001',#14/Dec/2026#)");
            DataTable dt = con.getDataTable("SELECT * FROM SMSHistory WHERE SMSSendDate<=#14/Dec/2026# AND SentYN='NO'");
            Assert.Equal("it's due", dt.Rows[0]["SMSString"]);
            Assert.Equal(new DateTime(2026, 12, 14), dt.Rows[0]["SMSSendDate"]);
            // Moving the bound back one day excludes the row, so the comparison is on the stored
            // date.
            Assert.Equal(0, con.getDataTable("SELECT * FROM SMSHistory WHERE SMSSendDate<=#13/Dec/2026#").Rows.Count);
            // A query that finds no row gives an empty string.
            Assert.Equal("", con.getExecuteQuery("SELECT SMSString FROM SMSHistory WHERE ID=99"));
            // Scalar results come back as text, so the count is "1".
            Assert.Equal("1", con.getExecuteQuery("SELECT COUNT(ID) FROM SMSHistory WHERE SentYN='NO'"));
            // getcon must run before its static con is handed to the overload that takes a
            // connection.
            clsConnection.clsConnectionStatic.getcon();
            Assert.Equal("", con.getExecuteQuery("SELECT SMSString FROM SMSHistory WHERE ID=99", clsConnection.clsConnectionStatic.con));
        }

        [DllImport("libc")]
        static extern int readlink(string path, byte[] buffer, int size);

        /// <summary>How many of this process's open files are the given database.</summary>
        static int OpenHandles(string file)
        {
            // One buffer serves every descriptor. readlink adds no terminator, so only its first n
            // bytes are decoded.
            var buffer = new byte[4096];
            return Directory.GetFiles("/proc/self/fd").Count(fd =>
            {
                int n = readlink(fd, buffer, buffer.Length);
                // A failed readlink returns -1, which fails n > 0. Paths are compared in full
                // form.
                return n > 0 && Encoding.UTF8.GetString(buffer, 0, n) == Path.GetFullPath(file);
            });
        }

        [Fact]
        public void HelpersCloseTheConnectionsTheyOpenAndRunTransactionsOnThem()
        {
            Db.Settings("SQLCONNECTION", Db.NewBank());
            // Baselines are taken before any helper runs, so handles opened earlier do not affect
            // the check.
            int local = OpenHandles(Db.BaseMent), bank = OpenHandles(Db.BankFile);
            var con = new clsConnection.clsConnection();
            con.ExecuteQuery("INSERT INTO BANKMAST (ID,NAME) VALUES (1,'SBI')");
            // The true argument runs the statement in a transaction. The later read of NAME shows
            // that this update took effect.
            con.ExecuteQuery("UPDATE BANKMAST SET NAME='HDFC' WHERE ID=1", true);
            // Inserting a duplicate ID fails inside the transaction. The next two asserts show the
            // updated name is kept and there is still exactly one row.
            Assert.ThrowsAny<Exception>(() => con.ExecuteQuery("INSERT INTO BANKMAST (ID,NAME) VALUES (1,'SBI')", true));
            Assert.Equal("HDFC", con.getExecuteQuery("SELECT NAME FROM BANKMAST"));
            Assert.Single(con.getDataTable("SELECT * FROM BANKMAST").Rows);
            Assert.Single(con.getDataSet("SELECT * FROM BANKMAST").Tables[0].Rows);
            var cr = new clsConnectionCR.clsConnectionCR();
            cr.UpdateDataTable();
            cr.ExecuteQuery("INSERT INTO ACC_MAST (Name,AType) VALUES ('CASH','EXPENSE')");
            cr.ExecuteQuery("UPDATE ACC_MAST SET AType='ASSET'", true);
            Assert.Equal("ASSET", cr.getExecuteQuery("SELECT AType FROM ACC_MAST"));
            Assert.Single(cr.getDataTable("SELECT * FROM ACC_MAST").Rows);
            Assert.Single(cr.getDataSet("SELECT * FROM ACC_MAST").Tables[0].Rows);
            // Both counts must be back at their baselines, so no helper call above left a
            // connection open on either file.
            Assert.Equal(local, OpenHandles(Db.BaseMent));
            Assert.Equal(bank, OpenHandles(Db.BankFile));
        }

        [Fact]
        public void ALogThatCannotBeWrittenIsLeftAlone()
        {
            string log = Path.Combine(Db.Folder, "Error.log");
            if (File.Exists(log)) File.Delete(log);
            // A directory with the log's own name makes the write fail. The test passes only if
            // ErrorLog absorbs that failure. The finally block removes the directory so later
            // logging works.
            Directory.CreateDirectory(log);
            try { clsCommonFunctions.clsCommonFunctions.ErrorLog("lost"); }
            finally { Directory.Delete(log); }
        }

        [Fact]
        public void MissingFlagColumnsAreAddedToTheBankTables()
        {
            Db.Settings("SQLCONNECTION", Db.NewBank());
            var cr = new clsConnectionCR.clsConnectionCR();
            // The table name is matched despite differing case.
            Assert.True(cr.ObjectExists("tranmast"));
            Assert.False(cr.CheckTableColumn("TRANMAST", "SMSSENTYN"));
            cr.UpdateDataTable();
            // Table and column names are matched here in mixed and lower case.
            Assert.True(cr.CheckTableColumn("TranMast", "smssentyn"));
            Assert.True(cr.CheckTableColumn("PIPGTRAN", "SMSSENTYN"));
            // A second run finds the columns and changes nothing.
            cr.UpdateDataTable();
        }
    }
}
