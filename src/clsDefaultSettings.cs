/// <summary>
/// Process-wide settings shared by every form, the way clsPublicVaribles holds the session state.
/// General is filled from the SETTING table and each category from SMSSENDCAT. A flag is "YES"
/// when its template is active. Values start as empty strings. Where the code uses two names for
/// one value, a public field carries it and the get... property wraps that field, so setting
/// either one changes both.
/// </summary>
public static class clsDefaultSettings
{
    /// <summary>
    /// General settings, loaded from the SETTING table by loadAdminSettings.
    /// </summary>
    public static class General
    {
        public static string SMSForDayClose = "";
        public static string SMSForDayOpen = "";
        public static string getAPI = "";
        public static string getAdminName1 = "";
        public static string getAdminName2 = "";
        public static string getAdminName3 = "";
        public static string getAdminName4 = "";
        public static string AdminPassword = "";
        public static string getAdminPassword
        {
            get
            {
                return AdminPassword;
            }
            set
            {
                AdminPassword = value;
            }
        }
        public static string AdminPhone1 = "";
        public static string getAdminPhone1
        {
            get
            {
                return AdminPhone1;
            }
            set
            {
                AdminPhone1 = value;
            }
        }
        public static string AdminPhone2 = "";
        public static string getAdminPhone2
        {
            get
            {
                return AdminPhone2;
            }
            set
            {
                AdminPhone2 = value;
            }
        }
        public static string AdminPhone3 = "";
        public static string getAdminPhone3
        {
            get
            {
                return AdminPhone3;
            }
            set
            {
                AdminPhone3 = value;
            }
        }
        public static string AdminPhone4 = "";
        public static string getAdminPhone4
        {
            get
            {
                return AdminPhone4;
            }
            set
            {
                AdminPhone4 = value;
            }
        }
        public static string getCreateGroup = "";
        public static string getMaxSMSperDay = "";
        public static string getMaxWithdrawalLimit = "";
        public static string getMessageCentre = "";
        public static string getMessageLog = "";
        public static string ModifyGeneralSetting = "";
        public static string getModifyGeneralSetting
        {
            get
            {
                return ModifyGeneralSetting;
            }
            set
            {
                ModifyGeneralSetting = value;
            }
        }
        public static string getPORT = "";
        public static string getRefreshCollect = "";
        public static string getRefreshCollectOther = "";
        public static string getRefreshSend = "";
        public static string getSMSSendThrough = "";
        public static string SQLConnection = "";
        public static string getSQLConnection
        {
            get
            {
                return SQLConnection;
            }
            set
            {
                SQLConnection = value;
            }
        }
        public static string getSocietyPreFix = "";
    }
    /// <summary>
    /// Daily deposit (PIPG) templates and their on/off flags.
    /// </summary>
    public static class PIPG
    {
        public static string getAgentDeposit = "";
        public static string getAgentDepositSMSString = "";
        public static string getClosing = "";
        public static string getClosingSMSString = "";
        public static string getMaturity = "";
        public static string getMaturitySMSString = "";
        public static string getMonthlyDeposit = "";
        public static string getMonthlyDepositSMSString = "";
        public static string getNew = "";
        public static string getNewSMSString = "";
        public static string getTransaction = "";
        public static string getTransactionSMSString = "";
    }
    /// <summary>
    /// Monthly deposit (PIMA) templates and their on/off flags.
    /// </summary>
    public static class PIMA
    {
        public static string getClosing = "";
        public static string getClosingSMSString = "";
        public static string getMaturity = "";
        public static string getMaturitySMSString = "";
        public static string getNew = "";
        public static string getNewSMSString = "";
        public static string getTransaction = "";
        public static string getTransactionSMSString = "";
    }
    /// <summary>
    /// Member and share (MEMB, NIDH) templates and their on/off flags.
    /// </summary>
    public static class MEMB
    {
        public static string getClosing = "";
        public static string getClosingSMSString = "";
        public static string getNew = "";
        public static string getNewSMSString = "";
        public static string getShare = "";
        public static string getShareSMSString = "";
        public static string getTransaction = "";
        public static string getTransactionSMSString = "";
    }
    /// <summary>
    /// Loan templates and their on/off flags.
    /// </summary>
    public static class LOAN
    {
        public static string getClosing = "";
        public static string getClosingSMSString = "";
        public static string getInstalmentDue = "";
        public static string getInstalmentDueSMSString = "";
        public static string getInstalments = "";
        public static string getInstalmentsSMSString = "";
        public static string getNew = "";
        public static string getNewSMSString = "";
    }
    /// <summary>
    /// Compulsory saving (CSAV) templates and their on/off flags.
    /// </summary>
    public static class CSAV
    {
        public static string getClosing = "";
        public static string getClosingSMSString = "";
        public static string getNew = "";
        public static string getNewSMSString = "";
        public static string getTransaction = "";
        public static string getTransactionSMSString = "";
    }
    /// <summary>
    /// Fixed deposit (FIXD) templates and their on/off flags.
    /// </summary>
    public static class FIXD
    {
        public static string getClosing = "";
        public static string getClosingSMSString = "";
        public static string getMaturityReminder = "";
        public static string getMaturityReminderSMSString = "";
        public static string getNew = "";
        public static string getNewSMSString = "";
    }
    /// <summary>
    /// Savings (SAVE) templates and their on/off flags.
    /// </summary>
    public static class SAVE
    {
        public static string getClosing = "";
        public static string getClosingSMSString = "";
        public static string getNew = "";
        public static string getNewSMSString = "";
        public static string getTransaction = "";
        public static string getTransactionSMSString = "";
    }
    /// <summary>
    /// Special saving (OMSV) templates and their on/off flags.
    /// </summary>
    public static class OMSV
    {
        public static string getClosing = "";
        public static string getClosingSMSString = "";
        public static string getNew = "";
        public static string getNewSMSString = "";
        public static string getTransaction = "";
        public static string getTransactionSMSString = "";
    }
    /// <summary>
    /// Dividend saving (DSAV) templates and their on/off flags.
    /// </summary>
    public static class DSAV
    {
        public static string getClosing = "";
        public static string getClosingSMSString = "";
        public static string getNew = "";
        public static string getNewSMSString = "";
        public static string getTransaction = "";
        public static string getTransactionSMSString = "";
    }
}
