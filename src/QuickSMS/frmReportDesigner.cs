/*
 * Lists stored report layouts and opens the DevExpress report designer on the one the user picks.
 * On load, fillgrid binds the grid to the rows of the REPORTLAYOUT table and hides every column
 * except DESCRIPTION. The designer button then reads the hidden REPORTNAME of the focused row and
 * loads that layout into the form's one shared report. The Exit button and the Escape key both
 * close the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace QuickSMS
{
    public partial class frmReportDesigner : DevExpress.XtraEditors.XtraForm
    {
        public frmReportDesigner()
        {
            InitializeComponent();
        }
        void frmReportDesign_Load(object sender, EventArgs e)
        {
            fillgrid();
        }
        /// <summary>
        /// Builds an in-memory table of eight fixed report names with their .repx file names and
        /// binds it to the grid, replacing whatever was bound before; hiding FileName leaves only
        /// the Report column visible.
        /// </summary>
        private void getReports()
        {

            DataTable dt = new DataTable();
            dt.Columns.Add("Report", typeof(string));
            dt.Columns.Add("FileName", typeof(string));

            dt.Rows.Add("Small Envelop","rptSmallEnvelop.repx");
            dt.Rows.Add("Large Envelop","rptLargeEnvelop.repx");
            dt.Rows.Add("Label 12","rptLabel12.repx");
            dt.Rows.Add("Label 14","rptLabel14.repx");
            dt.Rows.Add("Label 16","rptLabel16.repx");
            dt.Rows.Add("Label 18","rptLabel18.repx");
            dt.Rows.Add("Label 21","rptLabel21.repx");
            dt.Rows.Add("Label 24","rptLabel24.repx");

            gcReports.DataSource = dt;
            gvReports.Columns["FileName"].Visible = false; 
        }
        private void fillgrid()
        {
            gcReports.DataSource = clsCon.getDataTable("SELECT CODE,REPORTNAME,DESCRIPTION,REPORTLAYOUT FROM REPORTLAYOUT");

            // The grid builds its columns from the bound table, so these names must match the
            // SELECT list above.
            gvReports.Columns["CODE"].Visible = false;
            gvReports.Columns["REPORTNAME"].Visible = false;
            gvReports.Columns["REPORTLAYOUT"].Visible = false;
        }
        private void btnDesigner_Click(object sender, EventArgs e)
        {
           
            // Reads REPORTNAME from the focused row; an empty grid has none, and nothing opens.
            // The same rptModify is reloaded on every click.
            if (gvReports.GetRowCellValue(gvReports.FocusedRowHandle, "REPORTNAME") == null) return;
            // LoadLayoutFromXml replaces the whole layout of rptModify with the one returned for
            // the focused row's REPORTNAME.
            rptModify.LoadLayoutFromXml(clsCommonFunctions.clsCommonFunctions.LoadXtraReport(gvReports.GetRowCellValue(gvReports.FocusedRowHandle, "REPORTNAME").ToString()));
            rptModify.DataSource = clsCon.getDataTable("SELECT * FROM ADDRESSMASTER");
            rptModify.ShowDesignerDialog();
            
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape reaches this handler whichever control has focus, because the form has KeyPreview
        /// set.
        /// </summary>
        private void frmReportDesigner_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

    }
}
