/// <summary>
/// Per-instance holder of the send on/off flag. GetSendONOFF reads and writes the same public
/// field, so setting either one changes both.
/// </summary>
public class clsPublicVariablesnonstatic
{
    public bool SendONOFF;
    public bool GetSendONOFF
    {
        get
        {
            return SendONOFF;
        }
        set
        {
            SendONOFF = value;
        }
    }
}
/// <summary>
/// Process-wide session state shared by every form. Values stay at their defaults until set:
/// strings are null and ints are 0.
/// </summary>
public static class clsPublicVaribles
{
    /// <summary>
    /// Built once when the type is first used. The BaseMent.mdb database file is expected in the
    /// program's startup folder.
    /// </summary>
    public static string AccessConnection = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + System.Windows.Forms.Application.StartupPath + "\\"+"BaseMent.mdb";
    private static string UserName;
    public static string GetSetUserName
    {
        get
        {
            return UserName;
        }
        set
        {
            UserName = value;
        }
    }
    private static int UserID;
    private static string SystemIP;
    public static string GetSetSystemIP
    {
        get
        {
            return SystemIP;
        }
        set
        {
            SystemIP = value;
        }
    }
    private static int CompanyID;
    public static int GetSetCompanyID
    {
        get
        {
            return CompanyID;
        }
        set
        {
            CompanyID = value;
        }
    }
    public static int GetSetUserID
    {
        get
        {
            return UserID;
        }
        set
        {
            UserID = value;
        }
    }
    private static string ConnectionString;
    public static string GetSetConnectionString
    {
        get
        {
            return ConnectionString;
        }
        set
        {
            ConnectionString = value;
        }
    }
    private static string SkinName;
    public static string GetSetSkinName
    {
        get
        {
            return SkinName;
        }
        set
        {
            SkinName = value;
        }
    }
    private static string ReceiptPaymentBillWiseYesNo;
    public static string GetSetReceiptPaymentBillWiseYesNo
    {
        get
        {
            return ReceiptPaymentBillWiseYesNo;
        }
        set
        {
            ReceiptPaymentBillWiseYesNo = value;
        }

    }
    public static string CreateQuestion;
    public static string ServerConnection;
    public static string LocalConnection;
    public static string CurrentVersion;
    /// <summary>
    /// Wraps the public CurrentVersion field directly, so the property and the field always hold
    /// the same value.
    /// </summary>
    public static string GetCurrentVersion
    {
        get
        {
           return CurrentVersion;
        }
        set
        {
            CurrentVersion = value;
        }
    }
}
