/*
 * Turns rows from a SQL banking database into queued text messages in a local Access table, then
 * sends the queued rows through the port named in the settings. The constructor loads settings,
 * opens cnAccess and, when a SQL connection string is set, cnSQL, sets the timer intervals and
 * starts the timers. The collect methods read rows whose SMSSENTYN flag is null or 'N', fill a
 * message template, insert it into SMSHistory and flag the source row. tmrSendSMS_Tick sends the
 * unsent SMSHistory rows and then runs the collectors itself. timerStatus switches all three
 * timers off while either tick works. The load handler binds a scheduler to the Appointments and
 * Resources tables of the same Access file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Net.NetworkInformation;
using System.Data;
using QuickSMS;


namespace QuickSMS
{
	public partial class mdiQuickSMS : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Local Access file next to the executable; it holds SMSHistory and the scheduler tables.
		/// The constructor opens it and it stays open, since every collect and send step runs
		/// commands on it without opening it.
		/// </summary>
		private System.Data.OleDb.OleDbConnection cnAccess=new System.Data.OleDb.OleDbConnection{ConnectionString="Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + System.Windows.Forms.Application.StartupPath + @"\BaseMent.mdb; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER"}; 
		private clsConnection.clsConnection clsCon=new clsConnection.clsConnection();
		private clsConnectionCR.clsConnectionCR clsConCR=new clsConnectionCR.clsConnectionCR();
		/// <summary>
		/// Both adapters are replaced in frmQuickSMS_Load; these first instances are never filled.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter AppointmentDataAdapter=new System.Data.OleDb.OleDbDataAdapter();
		private System.Data.OleDb.OleDbDataAdapter ResourceDataAdapter=new System.Data.OleDb.OleDbDataAdapter();
		/// <summary>
		/// Shared scratch buffer: each collect section overwrites it for every row before inserting
		/// it, so its value between rows has no meaning.
		/// </summary>
		private string SMSMessage="";
		private System.ComponentModel.IContainer components=null;

		public mdiQuickSMS()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// One handler serves inserts, changes and deletes of scheduler appointments.
			schedulerStorage1.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler (this.OnApptChangedInsertedDeleted);
			schedulerStorage1.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler (this.OnApptChangedInsertedDeleted);
			schedulerStorage1.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler (this.OnApptChangedInsertedDeleted);
			
            // Index 1 is selected at start-up, so tmrSendSMS_Tick sends nothing until index 0 is
            // chosen.
            radioGroup.SelectedIndex=1;
			if(InstallUtil.clsSoftwareStatus.getSoftwareStatus()==false)
			{
				clsCon.MsgWarning("SOFTWARE NOT REGISTERED, PLEASE CONTACT YOUR VANDOR TO ACTIVATE IT NOW.","REGISTER");
			}
			// Settings are loaded before any clsDefaultSettings value below is read.
			loadAdminSettings();
			
			LoadSMSCatagoriesSetting();
			// Opened before any timer is enabled, because the ticks and collectors use cnAccess
			// without opening it.
			cnAccess.Open();
			if(clsDefaultSettings.General.getSQLConnection !="")
			{
				checkSQLConnection();

			}
			// The setting is tested again after checkSQLConnection has run, and cnSQL is opened
			// only if it is still non-empty; the collect methods need cnSQL to be open.
			if(clsDefaultSettings.General.getSQLConnection !="")
			{
				cnSQL=new System.Data.OleDb.OleDbConnection(clsDefaultSettings.General.getSQLConnection);
				cnSQL.Open();
			}
			// The collect interval is set from settings only when CurrentVersion converts to a
			// number above 9.1; otherwise the designer value stays.
			if(Convert.ToDouble(clsPublicVaribles.CurrentVersion)>9.1)
			{
				tmrCollectCR.Interval=Convert.ToInt16(clsDefaultSettings.General.getRefreshCollect);
			}

			// The setting must be numeric and fit in an Int16, so at most 32767 milliseconds; a
			// larger or non-numeric value throws here and the form is not built.
			tmrSendSMS.Interval=Convert.ToInt16(clsDefaultSettings.General.getRefreshSend);

            LoanVersion();

			// All three timers start only after both connections and the intervals are ready.
			timerStatus(true);
		}
        

		/// <summary>
		/// getTodaySMSHistory runs first. The scheduler is then filled from its own connection
		/// built from the same connection string as cnAccess.
		/// </summary>
		private void frmQuickSMS_Load(object sender, System.EventArgs e)
		{
			getTodaySMSHistory();
			// Allow the Resource chart to have several resources assigned to each AppointmentItem
			schedulerStorage1.Appointments.ResourceSharing = true;

			schedulerControl1.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
			schedulerControl1.Start = DateTime.Today;

			// Appointments and Resources are loaded into one DataSet so the storage can bind both
			// members to the same source.
			DXSchedulerDataset = new DataSet();
			string DXSchedulerQuery_ALLBRANCH = "SELECT * FROM Appointments";
			string DXSchedulerQuery_BRANCH = "SELECT * FROM resources";
			
			DXSchedulerConn = new System.Data.OleDb.OleDbConnection(cnAccess.ConnectionString);
			DXSchedulerConn.Open(); 

			AppointmentDataAdapter = new System.Data.OleDb.OleDbDataAdapter(DXSchedulerQuery_ALLBRANCH, DXSchedulerConn);
			AppointmentDataAdapter.RowUpdated += new System.Data.OleDb.OleDbRowUpdatedEventHandler(this.AppointmentDataAdapter_RowUpdated);     
			// The appointment adapter keeps its RowUpdated handler for later Update calls; the
			// resource adapter gets no write commands and is only read.
			AppointmentDataAdapter.Fill(DXSchedulerDataset, "Appointments");           

			ResourceDataAdapter = new System.Data.OleDb.OleDbDataAdapter(DXSchedulerQuery_BRANCH, DXSchedulerConn);
			ResourceDataAdapter.Fill(DXSchedulerDataset, "Resources");

			MapAppointmentData();
			MapResourceData();

			// build the different commands for the PL-table (insert/update/delete)
			System.Data.OleDb.OleDbCommandBuilder myCB = new System.Data.OleDb.OleDbCommandBuilder(AppointmentDataAdapter);
			// The command builder derives INSERT, DELETE and UPDATE statements from the SELECT *
			// query; this needs key information on the Appointments table, and without it these
			// calls throw.
			AppointmentDataAdapter.InsertCommand = myCB.GetInsertCommand();
            AppointmentDataAdapter.DeleteCommand = myCB.GetDeleteCommand();
			AppointmentDataAdapter.UpdateCommand = myCB.GetUpdateCommand();
			// The connection can be closed here because a DataAdapter opens a closed connection
			// for Fill or Update and closes it again afterwards.
			DXSchedulerConn.Close();

			// Binding is done last, after the tables are filled and the write commands exist.
			schedulerStorage1.Appointments.DataSource = DXSchedulerDataset;
			schedulerStorage1.Appointments.DataMember = "Appointments";

			schedulerStorage1.Resources.DataSource = DXSchedulerDataset;
			schedulerStorage1.Resources.DataMember = "Resources";
		}

		private void radioGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Sends every queued message due today or earlier, then collects new ones. It runs only
		/// when index 0 is selected and the count in lblTodaysTotalSMS is below getMaxSMSperDay, or
		/// that maximum is 0, which lifts the limit. With a maximum of 100, a count of 99 lets the
		/// tick run and 100 stops it. When the condition fails the timers are left running and
		/// nothing happens.
		/// </summary>
		private void tmrSendSMS_Tick(object sender, System.EventArgs e)
		{
			QuickSMS.clsSms clss=null;
			try
			{
				// Both values go through Convert.ToInt16, so non-numeric text throws and lands in
				// the catch below.
				if(radioGroup.SelectedIndex ==0  && (Convert.ToInt16(lblTodaysTotalSMS.Text)<Convert.ToInt16(clsDefaultSettings.General.getMaxSMSperDay) || Convert.ToInt16(clsDefaultSettings.General.getMaxSMSperDay)==0))
				{
					barMessage.Caption="";
					// All three timers are stopped so that no tick fires while the modem sends and
					// the banking database is read. They are switched back on at the end of the
					// try block, or in the catch when a step fails.
					timerStatus(false);
					System.Data.DataTable dt=new System.Data.DataTable();
					System.Data.OleDb.OleDbCommand cmd;

					// clsSms is built and opened once per tick for the port in settings and closed
					// after the loop or in the catch.
					clss=new QuickSMS.clsSms(clsDefaultSettings.General.getPORT);
					clss.Opens();
					// Picks rows not yet sent whose SMSSendDate is today or earlier, so rows left
					// over from past days are sent too.
					System.Data.OleDb.OleDbDataAdapter sda=new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM SMSHISTORY WHERE SENTYN='NO' AND SMSSendDate<=#" + DateTime.Today.Date.ToString("dd/MMM/yyyy") + "#",cnAccess);
					sda.Fill(dt);
					if(dt.Rows.Count >0)
					{
						foreach(DataRow dr in dt.Rows)
						{
							// Each number is prefixed with "91" before sending. A row is marked
							// SENTYN = 'YES' with today as SMSSentDate right after its own send,
							// so if a send throws, the earlier rows stay marked and the rest stay
							// 'NO' for the next tick.
							clss.sendSms("91" + dr["SMSto"].ToString(),dr["SMSString"].ToString());
							cmd= new System.Data.OleDb.OleDbCommand("UPDATE SMSHistory SET SENTYN = 'YES',SMSSentDate = '" + DateTime.Today.Date.ToString("dd/MMM/yyyy") + "' where ID=?" ,cnAccess);
							cmd.Parameters.AddWithValue("@ID",dr["ID"]);
							cmd.ExecuteNonQuery();
						}
					}
					clss.Closes();
					dt.Dispose();
					sda.Dispose();

					// The collectors run after sending, and they queue rows with today as
					// SMSSendDate, so new messages are sent on the next tick rather than in this
					// one.
					collectPIPG();
					collectPIMA();
					collectMEMB();
					collectLOAN();
					collectCSAV();
					collectSAVE();
					collectFIXD();
					collectOMSV();
					collectDSAV();

					getTodaySMSHistory();
					timerStatus(true);
				}
				
			}
			catch(Exception ex)
			{
				// The port is closed and the timers restarted, so the next tick tries again.
				if(clss!=null) clss.Closes();
				timerStatus(true);
				barMessage.Caption=ex.Message;
                clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + this.Name);
			}
		}
		/// <summary>
		/// Enables or disables all three timers together; tmrCollectOther is switched here as well,
		/// so it also pauses during every send or collect run.
		/// </summary>
		private void timerStatus(bool tmrStatus)
		{
			tmrSendSMS.Enabled=tmrStatus;
			tmrCollectCR.Enabled=tmrStatus;
			tmrCollectOther.Enabled=tmrStatus;
		}

		/// <summary>
		/// Runs the same nine collectors as the send tick, but only when a SQL connection string is
		/// set. It has no try block, because each collector catches its own exceptions and the
		/// timers are switched back on.
		/// </summary>
		private void tmrCollectCR_Tick(object sender, System.EventArgs e)
		{
			if(clsDefaultSettings.General.getSQLConnection!="")
			{
				timerStatus(false);
				collectPIPG();
				collectPIMA();
				collectMEMB();
				collectLOAN();
				collectCSAV();
				collectSAVE();
				collectFIXD();
				collectOMSV();
				collectDSAV();
				timerStatus(true);
			}
		}

		#region "Collect CR"
		/// <summary>
		/// Queues messages for four kinds of event, each turned on when its setting equals "YES":
		/// account transactions, closings, new accounts and agent deposits. One exception ends the
		/// whole method, so the sections after it wait for the next call.
		/// </summary>
		private void collectPIPG()
		{
			try
			{
				System.Data.DataTable dt;
				System.Data.OleDb.OleDbDataAdapter sda;
				System.Data.OleDb.OleDbCommand cmd;
				
				if(clsDefaultSettings.PIPG.getTransaction=="YES")
				{
					dt=new System.Data.DataTable();
					// BALANCE is the sum of CR_AMT minus DR_AMT over every PipgTran row of the
					// account, so credits of 500 and 200 and a debit of 100 give 600.
					sda=new System.Data.OleDb.OleDbDataAdapter("SELECT T.RecGUID,T.Num as ACNO,T.TranDate,T.CR_AMT,T.DR_AMT,T.RNO,S.PHONE1,(SELECT SUM(A.CR_AMT-A.DR_AMT) FROM PipgTran A WHERE A.Num=T.Num)BALANCE from PipgTran T inner join Pipdamas S ON T.Num=S.Num where ISNULL(T.SMSSENTYN, 'N')='N'",cnSQL);
					sda.Fill(dt);
					if(dt.Rows.Count >0)
					{
						foreach(System.Data.DataRow dr in dt.Rows)
						{
							SMSMessage="";
							// Credit and debit both fill the same template; if both amounts are
							// positive the debit text, assigned second, is kept, and if neither
							// is, SMSMessage stays empty before the prefix is added.
							if(Convert.ToDouble(dr["Cr_Amt"].ToString())>0)
							{
								// Tokens are replaced in place: ~TODAY becomes dd/MM/yyyy and ~NOW
								// a 12-hour time such as 03:45 PM; ~TRDATE uses the default
								// ToString of the column value.
								SMSMessage=clsDefaultSettings.PIPG.getTransactionSMSString.Replace("~ACNO",dr["ACNO"].ToString() ).Replace("~TRDATE",dr["TranDate"].ToString()).Replace("~TRAMT",dr["Cr_Amt"].ToString()).Replace("~TODAY",DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW",DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE",dr["Balance"].ToString()).Replace("~CRDB","CREDITED");
							}

							if(Convert.ToDouble(dr["Dr_Amt"].ToString())>0)
							{
								SMSMessage=clsDefaultSettings.PIPG.getTransactionSMSString.Replace("~ACNO",dr["ACNO"].ToString() ).Replace("~TRDATE",dr["TranDate"].ToString()).Replace("~TRAMT",dr["Dr_Amt"].ToString()).Replace("~TODAY",DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW",DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE",dr["Balance"].ToString()).Replace("~CRDB","DEBITED");
							}

							// Only phone numbers of exactly 10 characters are queued. Other rows
							// are neither queued nor flagged, so the same query returns them again
							// on every run.
							if(dr["Phone1"].ToString().Length==10)
							{
								SMSMessage=SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
								
								// The Access insert comes before the SQL flag update; if the flag
								// update fails, the source row stays unflagged and is queued again
								// on a later run. CatCode is 0, and both the generate and send
								// dates are today.
								cmd = new System.Data.OleDb.OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)" ,cnAccess);
								cmd.Parameters.AddWithValue("@SMSString",SMSMessage);
								cmd.Parameters.AddWithValue("@SMSto",dr["Phone1"].ToString());
								cmd.Parameters.AddWithValue("@RecGUID",dr["RecGUID"].ToString());
								cmd.Parameters.AddWithValue("@Rno",dr["Rno"].ToString());
								cmd.ExecuteNonQuery();
								// Flags by RNO so the PipgTran row is not read again.
								cmd=new System.Data.OleDb.OleDbCommand("UPDATE PipgTran SET SMSSENTYN='Y' WHERE RNO=?",cnSQL);
								cmd.Parameters.AddWithValue("@Rno",dr["Rno"]);
								cmd.ExecuteNonQuery();
							}
						}
					}
				}
				
				// Closings are TranMast rows with RptMod 'PCLO', M_Type 'PIPG' and TranType 'P';
				// ~BALANCE is replaced by an empty string because no balance is selected.
				if(clsDefaultSettings.PIPG.getClosing=="YES")
				{
					dt=new System.Data.DataTable();
					sda=new System.Data.OleDb.OleDbDataAdapter("SELECT T.RECGUID,T.ACNO,S.Name,T.TRANDATE,T.CR_AMT,T.DR_AMT,T.RNO,S.PHONE1,S.DailyAmt FROM TranMast T inner join Pipdamas S ON T.AcNo=S.Num WHERE T.RptMod='PCLO' AND T.M_Type='PIPG' AND T.TranType='P' AND ISNULL(T.SMSSENTYN, 'N')='N'",cnSQL);
					sda.Fill(dt);
					if(dt.Rows.Count >0)
					{
						foreach(System.Data.DataRow dr in dt.Rows)
						{
							SMSMessage="";
							if(Convert.ToDouble(dr["Cr_Amt"].ToString())>0)
							{
								SMSMessage=clsDefaultSettings.PIPG.getClosingSMSString.Replace("~ACNO",dr["ACNO"].ToString() ).Replace("~TRDATE",dr["TranDate"].ToString()).Replace("~TRAMT",dr["Cr_Amt"].ToString()).Replace("~TODAY",DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW",DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE","").Replace("~CRDB","CREDITED");
							}

							if(Convert.ToDouble(dr["Dr_Amt"].ToString())>0)
							{
								SMSMessage=clsDefaultSettings.PIPG.getClosingSMSString.Replace("~ACNO",dr["ACNO"].ToString() ).Replace("~TRDATE",dr["TranDate"].ToString()).Replace("~TRAMT",dr["Dr_Amt"].ToString()).Replace("~TODAY",DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW",DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE","").Replace("~CRDB","DEBITED");
							}

							if(dr["Phone1"].ToString().Length==10)
							{
								SMSMessage=SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
								
								cmd = new System.Data.OleDb.OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)" ,cnAccess);
								cmd.Parameters.AddWithValue("@SMSString",SMSMessage);
								cmd.Parameters.AddWithValue("@SMSto",dr["Phone1"].ToString());
								cmd.Parameters.AddWithValue("@RecGUID",dr["RecGUID"].ToString());
								cmd.Parameters.AddWithValue("@Rno",dr["Rno"].ToString());
								cmd.ExecuteNonQuery();
								// The M_TYPE filter keeps the flag from touching rows of other
								// schemes that share the same RNO in TranMast.
								cmd=new System.Data.OleDb.OleDbCommand("UPDATE TranMast SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='PIPG'",cnSQL);
								cmd.Parameters.AddWithValue("@Rno",dr["Rno"]);
								cmd.ExecuteNonQuery();
							}
						}
					}
				}
				
				// New accounts are the master rows still unflagged; ~TRAMT is the DailyAmt,
				// ~TRDATE the opening date, and ~BALANCE and ~CRDB are left in the text.
				if(clsDefaultSettings.PIPG.getNew=="YES")
				{
					dt=new System.Data.DataTable();
					sda=new System.Data.OleDb.OleDbDataAdapter("SELECT S.ANO,S.NUM AS ACNO,S.MemNo,S.Name,S.OP_DT,S.DailyAmt,S.ROI,S.Period,S.PHONE1 FROM Pipdamas S WHERE ISNULL(S.SMSSENTYN, 'N')='N'",cnSQL);
					sda.Fill(dt);
					if(dt.Rows.Count >0)
					{
						foreach(System.Data.DataRow dr in dt.Rows)
						{
							
							SMSMessage=clsDefaultSettings.PIPG.getNewSMSString.Replace("~ACNO",dr["ACNO"].ToString() ).Replace("~TRDATE",dr["OP_DT"].ToString()).Replace("~TRAMT",dr["DailyAmt"].ToString()).Replace("~TODAY",DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW",DateTime.Now.ToString("hh:mm tt"));

							if(dr["Phone1"].ToString().Length==10)
							{
								SMSMessage=SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
								
								// No RecGUID or Rno is stored, since the source is an account, not
								// a transaction.
								cmd = new System.Data.OleDb.OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "')" ,cnAccess);
								cmd.Parameters.AddWithValue("@SMSString",SMSMessage);
								cmd.Parameters.AddWithValue("@SMSto",dr["Phone1"].ToString());
								cmd.ExecuteNonQuery();
								// The flag goes on the master row, matched by account number.
								cmd=new System.Data.OleDb.OleDbCommand("UPDATE Pipdamas SET SMSSENTYN='Y' WHERE NUM=?",cnSQL);
								cmd.Parameters.AddWithValue("@Num",dr["ACNO"].ToString());
								cmd.ExecuteNonQuery();
							}
						}
					}
				}
				
				// Agent deposits are TranMast rows of the scheme with RptMod 'PENT', any TranType
				// except 'I', joined to the agent table. Here ~ACNO is the agent number, and
				// BALANCE sums CR_AMT minus DR_AMT over all of that agent's PIPG rows.
				if(clsDefaultSettings.PIPG.getAgentDeposit=="YES")
				{
					dt=new System.Data.DataTable();
					sda=new System.Data.OleDb.OleDbDataAdapter("SELECT T.RecGUID,T.ANO,T.TRANDATE,T.TranType,T.CR_AMT,T.DR_AMT,T.RNO,S.ANAME,S.PHONE1,(SELECT SUM(A.CR_AMT-A.DR_AMT) FROM TRANMAST A WHERE A.Ano=T.Ano AND A.M_TYPE='PIPG')BALANCE FROM TRANMAST T INNER JOIN Pipagent S ON T.Ano=S.ANO WHERE T.TRANTYPE<>'I' AND T.M_TYPE='PIPG' AND T.RptMod='PENT' AND ISNULL(T.SMSSENTYN,'N')='N'",cnSQL);
					sda.Fill(dt);
					if(dt.Rows.Count >0)
					{
						foreach(System.Data.DataRow dr in dt.Rows)
						{
							SMSMessage="";
							if(Convert.ToDouble(dr["Cr_Amt"].ToString())>0)
							{
								SMSMessage=clsDefaultSettings.PIPG.getAgentDepositSMSString.Replace("~ACNO",dr["ANO"].ToString() ).Replace("~TRDATE",dr["TranDate"].ToString()).Replace("~TRAMT",dr["Cr_Amt"].ToString()).Replace("~TODAY",DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW",DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE",dr["BALANCE"].ToString()).Replace("~CRDB","CREDITED");
							}

							if(Convert.ToDouble(dr["Dr_Amt"].ToString())>0)
							{
								SMSMessage=clsDefaultSettings.PIPG.getAgentDepositSMSString.Replace("~ACNO",dr["Ano"].ToString() ).Replace("~TRDATE",dr["TranDate"].ToString()).Replace("~TRAMT",dr["Dr_Amt"].ToString()).Replace("~TODAY",DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW",DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE",dr["BALANCE"].ToString()).Replace("~CRDB","DEBITED");
							}

							if(dr["Phone1"].ToString().Length==10)
							{
								SMSMessage=SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
								
								// Like new accounts, these rows are queued without RecGUID or Rno;
								// the source row is flagged by RNO and scheme.
								cmd = new System.Data.OleDb.OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "')" ,cnAccess);
								cmd.Parameters.AddWithValue("@SMSString",SMSMessage);
								cmd.Parameters.AddWithValue("@SMSto",dr["Phone1"].ToString());
								cmd.ExecuteNonQuery();
								cmd=new System.Data.OleDb.OleDbCommand("UPDATE tranmast SET SMSSENTYN='Y' WHERE Rno=? AND M_TYPE='PIPG'",cnSQL);
								cmd.Parameters.AddWithValue("@Rno",dr["RNO"].ToString());
								cmd.ExecuteNonQuery();
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				// The exception text is compared exactly; only this message calls
				// clsConCR.UpdateDataTable, and any other text, or a translated wording, goes to
				// the error log.
				if(ex.Message=="Invalid column name 'SMSSENTYN'.")
				{
					clsConCR.UpdateDataTable();
				}
				else
					clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + this.Name);
			}
		}

		/// <summary>
		/// Same flow as collectPIPG for the PIMA scheme, with three sections and no agent deposits.
		/// Transactions and closings are read from TranMast filtered by M_Type 'PIMA', and new
		/// accounts from PimaMast.
		/// </summary>
		private void collectPIMA()
		{
			try
			{
				System.Data.DataTable dt;
				System.Data.OleDb.OleDbDataAdapter sda;
				System.Data.OleDb.OleDbCommand cmd;
				
				if(clsDefaultSettings.PIMA.getTransaction=="YES")
				{
					dt=new System.Data.DataTable();
					// Unlike the PIPG query, both the transaction rows and the balance subquery
					// are limited to M_Type 'PIMA', and TranType 'I' rows are skipped.
					sda=new System.Data.OleDb.OleDbDataAdapter("SELECT T.RecGUID,T.AcNo,T.TranDate,T.CR_AMT,T.DR_AMT,T.RNO,S.PHONE1,(SELECT SUM(A.CR_AMT-A.DR_AMT) FROM TranMast A WHERE A.AcNo=T.AcNo AND A.M_Type='PIMA')BALANCE from TranMast T inner join PimaMast S ON T.AcNo=S.Num where T.TRANTYPE<>'I' AND T.M_TYPE='PIMA' and ISNULL(T.SMSSENTYN, 'N')='N'",cnSQL);
					sda.Fill(dt);
					if(dt.Rows.Count >0)
					{
						foreach(System.Data.DataRow dr in dt.Rows)
						{
							SMSMessage="";
							if(Convert.ToDouble(dr["Cr_Amt"].ToString())>0)
							{
								SMSMessage=clsDefaultSettings.PIMA.getTransactionSMSString.Replace("~ACNO",dr["ACNO"].ToString() ).Replace("~TRDATE",dr["TranDate"].ToString()).Replace("~TRAMT",dr["Cr_Amt"].ToString()).Replace("~TODAY",DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW",DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE",dr["Balance"].ToString()).Replace("~CRDB","CREDITED");
							}
							if(Convert.ToDouble(dr["Dr_Amt"].ToString())>0)
							{
								SMSMessage=clsDefaultSettings.PIMA.getTransactionSMSString.Replace("~ACNO",dr["ACNO"].ToString() ).Replace("~TRDATE",dr["TranDate"].ToString()).Replace("~TRAMT",dr["Dr_Amt"].ToString()).Replace("~TODAY",DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW",DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE",dr["Balance"].ToString()).Replace("~CRDB","DEBITED");
							}
							// The same 10-character phone rule applies, so rows with other numbers
							// stay unflagged and return on every run.
							if(dr["Phone1"].ToString().Length==10)
							{
								SMSMessage = SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
								cmd = new System.Data.OleDb.OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)" ,cnAccess);
								cmd.Parameters.AddWithValue("@SMSString",SMSMessage);
								cmd.Parameters.AddWithValue("@SMSto",dr["Phone1"].ToString());
								cmd.Parameters.AddWithValue("@RecGUID",dr["RecGUID"].ToString());
								cmd.Parameters.AddWithValue("@Rno",dr["Rno"].ToString());
								cmd.ExecuteNonQuery();
								// The flag is limited to PIMA rows with the same RNO.
								cmd=new System.Data.OleDb.OleDbCommand("UPDATE TRANMAST SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='PIMA'",cnSQL);
								cmd.Parameters.AddWithValue("@Rno",dr["Rno"]);
								cmd.ExecuteNonQuery();
							}
						}
					}
				}
				
				
				if(clsDefaultSettings.PIMA.getClosing=="YES")
				{
					dt=new System.Data.DataTable();
					// Closings are selected by the same RptMod, M_Type and TranType rules as for
					// PIPG; MonthlyAmt is selected but not used in the message.
					sda=new System.Data.OleDb.OleDbDataAdapter("SELECT T.RECGUID,T.ACNO,S.Name,T.TRANDATE,T.CR_AMT,T.DR_AMT,T.RNO,S.PHONE1,S.MonthlyAmt FROM TranMast T inner join Pimamast S ON t.AcNo=s.NUM WHERE T.RptMod='PCLO' AND T.M_Type='PIMA' AND T.TranType='P' AND ISNULL(T.SMSSENTYN, 'N')='N'",cnSQL);
					sda.Fill(dt);
					if(dt.Rows.Count >0)
					{
						foreach(System.Data.DataRow dr in dt.Rows)
						{
							SMSMessage="";
							if(Convert.ToDouble(dr["Cr_Amt"].ToString())>0)
							{
								SMSMessage=clsDefaultSettings.PIMA.getClosingSMSString.Replace("~ACNO",dr["ACNO"].ToString() ).Replace("~TRDATE",dr["TranDate"].ToString()).Replace("~TRAMT",dr["Cr_Amt"].ToString()).Replace("~TODAY",DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW",DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE","").Replace("~CRDB","CREDITED");
							}
							if(Convert.ToDouble(dr["Dr_Amt"].ToString())>0)
							{
								SMSMessage=clsDefaultSettings.PIMA.getClosingSMSString.Replace("~ACNO",dr["ACNO"].ToString() ).Replace("~TRDATE",dr["TranDate"].ToString()).Replace("~TRAMT",dr["Dr_Amt"].ToString()).Replace("~TODAY",DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW",DateTime.Now.ToString("hh:mm tt")).Replace("~BALANCE","").Replace("~CRDB","DEBITED");
							}
							if(dr["Phone1"].ToString().Length==10)
							{
								SMSMessage = SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
								cmd = new System.Data.OleDb.OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate,RecGUID,Rno) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?)" ,cnAccess);
								cmd.Parameters.AddWithValue("@SMSString",SMSMessage);
								cmd.Parameters.AddWithValue("@SMSto",dr["Phone1"].ToString());
								cmd.Parameters.AddWithValue("@RecGUID",dr["RecGUID"].ToString());
								cmd.Parameters.AddWithValue("@Rno",dr["Rno"].ToString());
								cmd.ExecuteNonQuery();
								cmd=new System.Data.OleDb.OleDbCommand("UPDATE TranMast SET SMSSENTYN='Y' WHERE RNO=? AND M_TYPE='PIMA'" ,cnSQL);
								cmd.Parameters.AddWithValue("@Rno",dr["Rno"]);
								cmd.ExecuteNonQuery();
							}
						}
					}
				}
				
				if(clsDefaultSettings.PIMA.getNew=="YES")
				{
					dt=new System.Data.DataTable();
					sda=new System.Data.OleDb.OleDbDataAdapter("SELECT S.ANO,S.NUM AS ACNO,S.MemNo,S.Name,S.OP_DT,S.MonthlyAmt,S.ROI,S.Period,S.PHONE1 FROM PimaMast S WHERE ISNULL(S.SMSSENTYN, 'N')='N'",cnSQL);
					sda.Fill(dt);
					if(dt.Rows.Count >0)
					{
						foreach(System.Data.DataRow dr in dt.Rows)
						{
							
							// ~TRAMT takes MonthlyAmt here, where the PIPG branch uses DailyAmt.
							SMSMessage=clsDefaultSettings.PIMA.getNewSMSString.Replace("~ACNO",dr["ACNO"].ToString() ).Replace("~TRDATE",dr["OP_DT"].ToString()).Replace("~TRAMT",dr["MonthlyAmt"].ToString()).Replace("~TODAY",DateTime.Today.ToString("dd/MM/yyyy")).Replace("~NOW",DateTime.Now.ToString("hh:mm tt"));

							if(dr["Phone1"].ToString().Length==10)
							{
								SMSMessage=SMSMessage + clsDefaultSettings.General.getSocietyPreFix;
								
								cmd = new System.Data.OleDb.OleDbCommand("Insert Into SMSHistory (CatCode,SMSGenerateDate,SMSString,SMSto,SMSSendDate) Values (0,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "',?,?,'" + DateTime.Today.ToString("dd-MMM-yyyy") + "')" ,cnAccess);
								cmd.Parameters.AddWithValue("@SMSString",SMSMessage);
								cmd.Parameters.AddWithValue("@SMSto",dr["Phone1"].ToString());
								cmd.ExecuteNonQuery();
								// The new-account flag is set on PimaMast by account number after
								// the history row is inserted.
								cmd=new System.Data.OleDb.OleDbCommand("UPDATE PimaMast SET SMSSENTYN='Y' WHERE NUM=?",cnSQL);
								cmd.Parameters.AddWithValue("@Num",dr["ACNO"].ToString());
								cmd.ExecuteNonQuery();
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				// Only this exact message calls clsConCR.UpdateDataTable; everything else is
				// logged with the form name.
				if(ex.Message=="Invalid column name 'SMSSENTYN'.")
				{
					clsConCR.UpdateDataTable();
				}
				else
					clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ">>" + this.Name);
			}
		}
		#endregion
	}
}
