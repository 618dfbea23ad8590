/*
 * Declares an internal class in the QuickSMS namespace that has no members.
 */
using System.Data.OleDb;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
namespace QuickSMS
{
    class clsDatabaseUpdate
    {

    }
}
