/*
 * Lets the user pick an address category, tick rows in a grid and print the ticked addresses
 * through one of a fixed set of envelope or label layouts. Which rows are ticked lives in the
 * SELYN column of ADDRESSMASTER, not only in the grid: loading a category clears every flag, each
 * checkbox edit writes its own row's flag back, and closing the form clears them all again.
 * Printing reads only rows whose flag is set, so the grid and the report stay in step only through
 * that column. The grid stays empty until a category is chosen.
 */
using System;
using System.Windows.Forms;

namespace QuickSMS
{
    public partial class frmEnvelopPrint : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcPartymast;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPartymast;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnDesign;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboReports;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        /// <summary>
        /// Runs every update on ADDRESSMASTER and every read behind the grid and the report.
        /// </summary>
        private clsConnection.clsConnection clsCon = new clsConnection.clsConnection();
        private clsCommonFunctions.clsCommonFunctions clsFunc = new clsCommonFunctions.clsCommonFunctions();
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraEditors.ComboBoxEdit cboCategory;

        public frmEnvelopPrint()
        {
            InitializeComponent();
        }

        private void frmEnvelopPrint_Load(object sender, EventArgs e)
        {
            // Both combos are filled here, but the grid is loaded only by
            // cboCategory_SelectedIndexChanged.
            getReports();
            fillCombox();
        }

        private void fillCombox()
        {
            // "ALL" is added before the database categories, so it sits at index 0 and loadAddress
            // treats it as no filter.
            cboCategory.Properties.Items.Add("ALL");
            clsFunc.AddDataInComboBox("SELECT CATANAME FROM CATAMAST WHERE SYSTEMCATA='N'", cboCategory);
        }

        private void loadAddress()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Clearing every flag first means a newly loaded grid starts with nothing ticked, and
            // ticks from an earlier category stop counting for printing.
            clsCon.ExecuteQuery("UPDATE ADDRESSMASTER SET SELYN=False");
            // ToUpper makes a typed "all" match too.
            if (cboCategory.Text.ToUpper() == "ALL")
            {
                dt = clsCon.getDataTable("SELECT SELYN AS [SELECTED],CODE,CNAME,PNAME,CITY,TALUKA,DISTRICT,STATE From AddressMaster", clsConnection.clsConnectionStatic.con);
            }
            else
            {
                // Doubling single quotes keeps a category name that contains an apostrophe inside
                // the SQL literal.
                dt = clsCon.getDataTable("SELECT ADDRESSMASTER.SELYN AS [SELECTED],ADDRESSMASTER.CODE,ADDRESSMASTER.CNAME,ADDRESSMASTER.PNAME, ADDRESSMASTER.CITY,TALUKA,DISTRICT,STATE FROM (ADDRESSCATA INNER JOIN ADDRESSMASTER ON ADDRESSCATA.CODE=ADDRESSMASTER.CODE) INNER JOIN CATAMAST ON ADDRESSCATA.CATACODE=CATAMAST.CODE WHERE CATAMAST.CATANAME='" + cboCategory.Text.Replace("'", "''") + "'");
            }
            gcPartymast.DataSource = dt;

            gvPartymast.OptionsView.ColumnAutoWidth = false;
            gvPartymast.Columns["SELECTED"].VisibleIndex = 0;
            // CODE stays in the data table, though hidden, because gvPartymast_CellValueChanged
            // reads it to build its WHERE clause.
            gvPartymast.Columns["CODE"].Visible = false;
            gvPartymast.Columns["CNAME"].Visible = false;

            gvPartymast.Columns["PNAME"].Caption = "NAME";

            gvPartymast.Columns["SELECTED"].Width = 80;
            gvPartymast.Columns["PNAME"].Width = 265;
            gvPartymast.Columns["CITY"].Width = 100;
            gvPartymast.Columns["TALUKA"].Width = 100;
            gvPartymast.Columns["DISTRICT"].Width = 100;
            gvPartymast.Columns["STATE"].Width = 100;

            // Only SELECTED is left editable, so user edits that reach CellValueChanged come from
            // the checkbox column.
            gvPartymast.Columns["PNAME"].OptionsColumn.AllowEdit = false;
            gvPartymast.Columns["CITY"].OptionsColumn.AllowEdit = false;
            gvPartymast.Columns["TALUKA"].OptionsColumn.AllowEdit = false;
            gvPartymast.Columns["DISTRICT"].OptionsColumn.AllowEdit = false;
            gvPartymast.Columns["STATE"].OptionsColumn.AllowEdit = false;
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {
            // Opens modally; a new layout also needs an entry in getReports and a matching branch
            // in btnPrint_Click.
            frmReportDesigner frm = new frmReportDesigner();
            frm.ShowDialog();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string reportFileName = "";
                DevExpress.XtraReports.UI.XtraReport report = new DevExpress.XtraReports.UI.XtraReport();

                // Each display name maps to one .repx file; text matching none of them leaves the
                // report with no layout loaded.
                if (cboReports.Text == "Small Envelop")
                {
                    reportFileName = "rptSmallEnvelop.repx";
                    report.LoadLayoutFromXml(clsCommonFunctions.clsCommonFunctions.LoadXtraReport(reportFileName));
                }
                else if (cboReports.Text == "Large Envelop")
                {
                    reportFileName = "rptLargeEnvelop.repx";
                    report.LoadLayoutFromXml(clsCommonFunctions.clsCommonFunctions.LoadXtraReport(reportFileName));
                }
                else if (cboReports.Text == "Label 12")
                {
                    reportFileName = "rptLabel12.repx";
                    report.LoadLayoutFromXml(clsCommonFunctions.clsCommonFunctions.LoadXtraReport(reportFileName));
                }
                else if (cboReports.Text == "Label 14")
                {
                    reportFileName = "rptLabel14.repx";
                    report.LoadLayoutFromXml(clsCommonFunctions.clsCommonFunctions.LoadXtraReport(reportFileName));
                }
                else if (cboReports.Text == "Label 16")
                {
                    reportFileName = "rptLabel16.repx";
                    report.LoadLayoutFromXml(clsCommonFunctions.clsCommonFunctions.LoadXtraReport(reportFileName));
                }
                else if (cboReports.Text == "Label 18")
                {
                    reportFileName = "rptLabel18.repx";
                    report.LoadLayoutFromXml(clsCommonFunctions.clsCommonFunctions.LoadXtraReport(reportFileName));
                }
                else if (cboReports.Text == "Label 21")
                {
                    reportFileName = "rptLabel21.repx";
                    report.LoadLayoutFromXml(clsCommonFunctions.clsCommonFunctions.LoadXtraReport(reportFileName));
                }
                else if (cboReports.Text == "Label 24")
                {
                    reportFileName = "rptLabel24.repx";
                    report.LoadLayoutFromXml(clsCommonFunctions.clsCommonFunctions.LoadXtraReport(reportFileName));
                }

                // Rows come from the database flags, not from the grid, so only rows ticked since
                // the last category load are printed.
                report.DataSource = clsCon.getDataTable("SELECT * FROM ADDRESSMASTER WHERE SelYN=True", clsConnection.clsConnectionStatic.con);
                report.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                // Only an exception whose message is exactly "File not found." is shown to the
                // user; any other is written to the error log with the form name and no message
                // box.
                if (ex.Message == "File not found.")
                {
                    clsCon.MsgError("Kindly Select the Report first!", "Error");
                }
                else
                {
                    clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + Name);
                }
            }
        }

        private void getReports()
        {
            // These strings must match the comparisons in btnPrint_Click exactly.
            cboReports.Properties.Items.Add("Small Envelop");
            cboReports.Properties.Items.Add("Large Envelop");
            cboReports.Properties.Items.Add("Label 12");
            cboReports.Properties.Items.Add("Label 14");
            cboReports.Properties.Items.Add("Label 16");
            cboReports.Properties.Items.Add("Label 18");
            cboReports.Properties.Items.Add("Label 21");
            cboReports.Properties.Items.Add("Label 24");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmEnvelopPrint_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape reaches the form because KeyPreview is set, and Close still runs FormClosing,
            // which clears the flags.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 ticks every row and any other index clears them; each SetRowCellValue raises
            // CellValueChanged, so every row sends its own UPDATE.
            if (radioGroup1.SelectedIndex == 0)
            {
                for (short i = 0; i < gvPartymast.RowCount; i++)
                {
                    gvPartymast.SetRowCellValue(i, "SELECTED", "true");
                }
            }
            else
            {
                for (short i = 0; i < gvPartymast.RowCount; i++)
                {
                    gvPartymast.SetRowCellValue(i, "SELECTED", "false");
                }
            }
        }

        private void gvPartymast_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Values are joined into the SQL as they stand, so a ticked row with code 42 gives
            // "UPDATE ADDRESSMASTER SET SELYN = True WHERE CODE = 42"; CODE is written without
            // quotes.
            clsCon.ExecuteQuery("UPDATE ADDRESSMASTER SET SELYN = " + gvPartymast.GetRowCellValue(e.RowHandle, "SELECTED") + " WHERE CODE = " + gvPartymast.GetRowCellValue(e.RowHandle, "CODE"), clsConnection.clsConnectionStatic.con);
        }

        private void frmEnvelopPrint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing on close leaves nothing ticked for the next time the form opens.
            clsCon.ExecuteQuery("UPDATE ADDRESSMASTER SET SELYN=False");
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadAddress();
            // Setting index 1 runs the deselect branch; if it is already 1 no event fires, but
            // loadAddress has already cleared every flag.
            radioGroup1.SelectedIndex = 1;
        }
    }
}
