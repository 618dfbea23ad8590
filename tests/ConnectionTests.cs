using System;
using System.Data;
using Xunit;

namespace QuickSMS.Tests
{
    public class ConnectionTests
    {
        public ConnectionTests() { Db.Reset(); }

        [Fact]
        public void HelpersWriteAndReadTheLocalDatabase()
        {
            var con = new clsConnection.clsConnection();
            con.ExecuteQuery("INSERT INTO SMSHistory (SMSString,SMSto,SMSSendDate) VALUES ('it''s due','9000000001',#14/Dec/2026#)");
            DataTable dt = con.getDataTable("SELECT * FROM SMSHistory WHERE SMSSendDate<=#14/Dec/2026# AND SentYN='NO'");
            Assert.Equal("it's due", dt.Rows[0]["SMSString"]);
            Assert.Equal(new DateTime(2026, 12, 14), dt.Rows[0]["SMSSendDate"]);
            Assert.Equal(0, con.getDataTable("SELECT * FROM SMSHistory WHERE SMSSendDate<=#13/Dec/2026#").Rows.Count);
            Assert.Equal("", con.getExecuteQuery("SELECT SMSString FROM SMSHistory WHERE ID=99"));
            Assert.Equal("1", con.getExecuteQuery("SELECT COUNT(ID) FROM SMSHistory WHERE SentYN='NO'"));
        }

        [Fact]
        public void MissingFlagColumnsAreAddedToTheBankTables()
        {
            Db.Settings("SQLCONNECTION", Db.NewBank());
            var cr = new clsConnectionCR.clsConnectionCR();
            Assert.True(cr.ObjectExists("tranmast"));
            Assert.False(cr.CheckTableColumn("TRANMAST", "SMSSENTYN"));
            cr.UpdateDataTable();
            Assert.True(cr.CheckTableColumn("TranMast", "smssentyn"));
            Assert.True(cr.CheckTableColumn("PIPGTRAN", "SMSSENTYN"));
            // A second run finds the columns and changes nothing.
            cr.UpdateDataTable();
        }
    }
}
