using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuickSMS;
using Mono.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace QuickSMS.Tests
{
    /// <summary>One thread runs every form of every test, the way the program runs them on its own.</summary>
    public static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            var t = new Thread(() => { foreach (var a in queue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        static Exception shownError;

        public static void Run(Action action)
        {
            Exception error = null;
            shownError = null;
            using (var done = new ManualResetEventSlim())
            {
                queue.Add(() => { try { action(); Application.DoEvents(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error == null) error = shownError;
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>What Program.Main does before its first window: the edition and the shared connection.</summary>
        public static void StartLikeMain(string edition = "9.1")
        {
            clsPublicVaribles.CurrentVersion = edition;
            clsConnection.clsConnectionStatic.getcon();
        }

        /// <summary>A screen opened on its own, after what Program.Main does first.</summary>
        public static T Open<T>(string edition = "9.1") where T : Form, new()
        {
            T form = null;
            Run(() => { StartLikeMain(edition); form = new T(); form.Show(); });
            return form;
        }

        /// <summary>The main window, started the way Program.Main starts it behind its expiry check.</summary>
        public static mdiQuickSMS OpenMain()
        {
            mdiQuickSMS form = null;
            Run(() =>
            {
                StartLikeMain();
                form = new mdiQuickSMS();
                form.Show();
            });
            return form;
        }

        public static void Close(Form form)
        {
            Run(() =>
            {
                var keep = XtraMessageBox.Answer;
                XtraMessageBox.Answer = (t, c, b) => DialogResult.Yes;
                form.Close();
                form.Dispose();
                XtraMessageBox.Answer = keep;
            });
        }

        /// <summary>When a form of type T (whose title starts so) is next shown modally, use is called on it and the form is then closed.</summary>
        public static void WhenShown<T>(Action<T> use, string titleStart = "") where T : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal && f.Text.StartsWith(titleStart));
                if (form == null) return;
                Application.Idle -= idle;
                try { use(form); }
                catch (Exception error) { shownError = error; }
                finally { if (!form.IsDisposed && form.Visible) form.Close(); }
            };
            Application.Idle += idle;
        }

        /// <summary>Answers every message box with the given result and returns the list of texts shown.</summary>
        public static System.Collections.Generic.List<string> AnswerMessages(DialogResult answer)
        {
            XtraMessageBox.Shown.Clear();
            XtraMessageBox.Answer = (text, caption, buttons) => buttons == MessageBoxButtons.OK ? DialogResult.OK : answer;
            return XtraMessageBox.Shown;
        }
    }

    public static class Priv
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static;
        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }
        public static object Call(object target, string name, params object[] args)
        {
            var m = target.GetType().GetMethods(Any).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }
    }

    /// <summary>The test folder's BaseMent.mdb and a bank database, made fresh from their scripts.</summary>
    public static class Db
    {
        public static string Folder { get { return Application.StartupPath; } }
        public static string BaseMent { get { return Path.Combine(Folder, "BaseMent.mdb"); } }

        public static void Exec(string file, string sql, params object[] values)
        {
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    foreach (var v in values) cmd.Parameters.Add(new SqliteParameter { Value = v });
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static object Scalar(string file, string sql)
        {
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; return cmd.ExecuteScalar(); }
            }
        }

        /// <summary>Each row of the query as its values joined by '|'.</summary>
        public static string[] Rows(string file, string sql)
        {
            var rows = new System.Collections.Generic.List<string>();
            using (var c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i)))));
                }
            }
            return rows.ToArray();
        }

        /// <summary>Empties every table of BaseMent.mdb and puts back the rows its script starts with.</summary>
        public static void Reset()
        {
            var script = File.ReadAllText(Path.Combine(Folder, "BaseMent.sql"));
            var tables = script.Split('\n').Where(l => l.StartsWith("CREATE TABLE ")).Select(l => l.Split(' ')[2]);
            var inserts = string.Join("\n", script.Split(';').Where(s => s.Trim().Split('\n').Any(l => l.StartsWith("INSERT"))).Select(s => s.Trim() + ";"));
            Exec(BaseMent, string.Join(";", tables.Select(t => "DELETE FROM " + t)) + ";DELETE FROM sqlite_sequence;" + inserts);
            // The templates a previous main window loaded stay active in the process; a fresh start has none.
            foreach (var category in typeof(clsDefaultSettings).GetNestedTypes().Where(t => t.Name != "General"))
                foreach (var field in category.GetFields(BindingFlags.Public | BindingFlags.Static)) field.SetValue(null, "");
        }

        /// <summary>The settings a first start would save, with the given changes.</summary>
        public static void Settings(params string[] nameValues)
        {
            var values = new System.Collections.Generic.Dictionary<string, string>
            {
                { "PORT", "/dev/null" }, { "MESSAGECENTRE", "+919822078000" }, { "SQLCONNECTION", "" }, { "REFRESHSEND", "30000" },
                { "REFRESHCOLLECT", "30000" }, { "REFRESHCOLLECTOTHER", "30000" }, { "PREFIXSOCIETY", " -SOCIETY" }, { "MAXSMSPERDAY", "0" },
            };
            for (int i = 0; i < nameValues.Length; i += 2) values[nameValues[i]] = nameValues[i + 1];
            Exec(BaseMent, "DELETE FROM SETTING");
            foreach (var kv in values) Exec(BaseMent, "INSERT INTO SETTING (SettingName,SettingValue) VALUES (?,?)", kv.Key, kv.Value);
        }

        /// <summary>A new bank database made from stubs/BankSql/bank.sql; returns its connection string.</summary>
        public static string NewBank()
        {
            var file = Path.Combine(Folder, "bank.db");
            if (File.Exists(file)) File.Delete(file);
            SqliteConnection.CreateFile(file);
            Exec(file, File.ReadAllText(Path.Combine(Folder, "bank.sql")));
            return "Provider=SQLOLEDB;Data Source=" + file;
        }

        public static string BankFile { get { return Path.Combine(Folder, "bank.db"); } }
    }

    /// <summary>The modem and gateway stand-ins, started for a test and stopped after it.</summary>
    public sealed class StandIn : IDisposable
    {
        readonly Process process;
        public readonly string Log;

        StandIn(string script, string argument, string log)
        {
            Log = log;
            if (File.Exists(log)) File.Delete(log);
            process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" \"" + argument + "\" \"" + log + "\"") { UseShellExecute = false });
        }

        static string Stubs { get { return Path.GetFullPath(Path.Combine(Db.Folder, "../../../stubs")); } }

        /// <summary>The modem stand-in on a pty named by the returned port path.</summary>
        public static StandIn Modem(out string port)
        {
            port = Path.Combine(Db.Folder, "modem0");
            if (File.Exists(port) || Directory.Exists(port)) File.Delete(port);
            new FileInfo(port).Delete();
            var modem = new StandIn(Path.Combine(Stubs, "modem/modem.py"), port, Path.Combine(Db.Folder, "modem.log"));
            for (int i = 0; i < 200 && !File.Exists(port); i++) Thread.Sleep(50);
            return modem;
        }

        /// <summary>The gateway stand-in on 127.0.0.1:port, with its xdg-open first on PATH.</summary>
        public static StandIn Gateway(int port)
        {
            var gateway = new StandIn(Path.Combine(Stubs, "gateway/gateway.py"), port.ToString(), Path.Combine(Db.Folder, "gateway.log"));
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Stubs, "gateway") + ":" + Environment.GetEnvironmentVariable("PATH"));
            for (int i = 0; i < 200; i++)
            {
                try { using (new System.Net.Sockets.TcpClient("127.0.0.1", port)) break; } catch (System.Net.Sockets.SocketException) { Thread.Sleep(50); }
            }
            return gateway;
        }

        /// <summary>The lines logged so far, waiting (boundedly) until there are at least count.</summary>
        public string[] Lines(int count)
        {
            for (int i = 0; i < 200; i++)
            {
                var lines = File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];
                if (lines.Length >= count) return lines;
                Thread.Sleep(50);
            }
            return File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }
    }
}
