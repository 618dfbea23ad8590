/*
 * Opens the DevExpress report designer over the given table, using the saved layout named by Style
 * in the application folder when that file exists, and otherwise a blank report named Style.
 */
using System;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

namespace QuickSMS
{
    class clsLabelEnvalopPrint
    {
        public void LabelPrint(System.Data.DataTable DT, String Style)
        {
            XtraReport r = new XtraReport();
            r.ReportUnit = ReportUnit.HundredthsOfAnInch;
            r.DataSource = DT;

            // Style is used as a file name relative to the startup folder.
            if (File.Exists(Application.StartupPath + "\\" + Style))
            {
                r.LoadLayout(Application.StartupPath + "\\" + Style);
                r.ShowDesigner();
            }
            else
            {
                r.Report.Name = Style;
                r.ShowDesigner();
            }
        }
    }
}
