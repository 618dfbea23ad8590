// Stand-in for the DevExpress WinForms suite (DevExpress.XtraScheduler, DevExpress.XtraReports):
// a scheduler storage over the bound appointments table, a calendar control that lists those
// appointments and lets the user add, change and delete one, and a report that keeps its layout
// text and data and shows them in a preview or designer dialog.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerGroupType { None, Date, Resource }

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList<Appointment> objects) { Objects = objects; }
        public IList<Appointment> Objects { get; private set; }
    }
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    public class AppointmentMappingInfo
    {
        public string AllDay { get; set; }
        public string Description { get; set; }
        public string End { get; set; }
        public string Label { get; set; }
        public string Location { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public string Start { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public string Type { get; set; }
        public string ResourceId { get; set; }
    }
    public class ResourceMappingInfo
    {
        public string Id { get; set; }
        public string Caption { get; set; }
        public string Color { get; set; }
        public string Image { get; set; }
    }
    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member) { Name = name; Member = member; }
        public string Name { get; private set; }
        public string Member { get; private set; }
    }

    /// <summary>One appointment: a row of the bound table, read and written through the mappings.</summary>
    public class Appointment
    {
        internal DataRow Row;
        internal AppointmentStorage Storage;
        string subject; DateTime start, end;
        object Get(string member) { return Row != null && member != null && Row.Table.Columns.Contains(member) ? Row[member] : null; }
        void Set(string member, object value)
        {
            if (Row == null || member == null || !Row.Table.Columns.Contains(member)) return;
            Row[member] = value;
            Storage.Raise(Storage.Changed, this);
        }
        public string Subject
        {
            get { return Row == null ? subject : Convert.ToString(Get(Storage.Mappings.Subject)); }
            set { if (Row == null) subject = value; else Set(Storage.Mappings.Subject, value); }
        }
        public DateTime Start
        {
            get { return Row == null ? start : Convert.ToDateTime(Get(Storage.Mappings.Start)); }
            set { if (Row == null) start = value; else Set(Storage.Mappings.Start, value); }
        }
        public DateTime End
        {
            get { return Row == null ? end : Convert.ToDateTime(Get(Storage.Mappings.End)); }
            set { if (Row == null) end = value; else Set(Storage.Mappings.End, value); }
        }
    }

    public class AppointmentStorage
    {
        internal SchedulerStorage Owner;
        internal PersistentObjectsEventHandler Inserted, Changed, Deleted;
        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public List<AppointmentCustomFieldMapping> CustomFieldMappings { get; } = new List<AppointmentCustomFieldMapping>();
        /// <summary>
        /// ResourceSharing is stored but never read in this stub; in DevExpress it lets one
        /// appointment belong to several resources.
        /// </summary>
        public bool ResourceSharing { get; set; }
        object dataSource; string dataMember;
        public object DataSource { get { return dataSource; } set { dataSource = value; Owner.OnChanged(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value; Owner.OnChanged(); } }

        DataTable Table
        {
            get
            {
                var ds = DataSource as DataSet;
                if (ds != null) return DataMember != null && ds.Tables.Contains(DataMember) ? ds.Tables[DataMember] : null;
                return DataSource as DataTable;
            }
        }

        internal void Raise(PersistentObjectsEventHandler handler, Appointment apt)
        {
            if (handler != null) handler(Owner, new PersistentObjectsEventArgs(new List<Appointment> { apt }));
            Owner.OnChanged();
        }

        /// <summary>The appointments of the bound table that are not deleted.</summary>
        public List<Appointment> Items
        {
            get
            {
                var t = Table;
                if (t == null) return new List<Appointment>();
                return t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached)
                    .Select(r => new Appointment { Row = r, Storage = this }).ToList();
            }
        }
        public int Count { get { return Items.Count; } }
        public Appointment this[int index] { get { return Items[index]; } }

        /// <summary>Adds the appointment as a new row of the bound table and raises AppointmentsInserted.</summary>
        public int Add(Appointment apt)
        {
            var t = Table;
            var row = t.NewRow();
            foreach (var pair in new[] { Tuple.Create(Mappings.Subject, (object)apt.Subject), Tuple.Create(Mappings.Start, (object)apt.Start), Tuple.Create(Mappings.End, (object)apt.End) })
                if (pair.Item1 != null && t.Columns.Contains(pair.Item1)) row[pair.Item1] = pair.Item2;
            t.Rows.Add(row);
            apt.Row = row; apt.Storage = this;
            Raise(Inserted, apt);
            return t.Rows.IndexOf(row);
        }

        /// <summary>Deletes the appointment's row and raises AppointmentsDeleted.</summary>
        public void Remove(Appointment apt)
        {
            apt.Row.Delete();
            Raise(Deleted, apt);
        }
    }

    public class ResourceStorage
    {
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public class SchedulerStorage : Component, ISupportInitialize
    {
        public SchedulerStorage() { Appointments = new AppointmentStorage { Owner = this }; }
        public SchedulerStorage(IContainer container) : this() { container.Add(this); }
        public AppointmentStorage Appointments { get; private set; }
        public ResourceStorage Resources { get; } = new ResourceStorage();
        public event PersistentObjectsEventHandler AppointmentsInserted { add { Appointments.Inserted += value; } remove { Appointments.Inserted -= value; } }
        public event PersistentObjectsEventHandler AppointmentsChanged { add { Appointments.Changed += value; } remove { Appointments.Changed -= value; } }
        public event PersistentObjectsEventHandler AppointmentsDeleted { add { Appointments.Deleted += value; } remove { Appointments.Deleted -= value; } }
        internal event EventHandler StorageChanged;
        internal void OnChanged() { if (StorageChanged != null) StorageChanged(this, EventArgs.Empty); }
        public Appointment CreateAppointment() { return new Appointment(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Lists the storage's appointments from the week before Start onwards, with buttons to add,
    /// change (subject, start, end) and delete the selected one.
    /// </summary>
    public class SchedulerControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Appointments appear here as rows of a list view with Add, Change and Delete buttons, in
        /// place of the calendar views of the DevExpress scheduler.
        /// </summary>
        readonly ListView list = new ListView { View = View.Details, FullRowSelect = true, Dock = DockStyle.Fill, HideSelection = false };
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
        SchedulerStorage storage;
        DateTime start = DateTime.Today;

        public SchedulerControl()
        {
            list.Columns.Add("Subject", 200);
            list.Columns.Add("Start", 130);
            list.Columns.Add("End", 130);
            foreach (var b in new[] { "Add", "Change", "Delete" })
            {
                var button = new Button { Text = b, AutoSize = true };
                button.Click += OnButton;
                buttons.Controls.Add(button);
            }
            Controls.Add(list);
            Controls.Add(buttons);
        }

        /// <summary>
        /// GroupType is stored but never used here, whereas DevExpress groups the scheduler's view
        /// by date or by resource.
        /// </summary>
        public SchedulerGroupType GroupType { get; set; }
        public DateTime Start { get { return start; } set { start = value; RefreshList(); } }
        public SchedulerStorage Storage
        {
            get { return storage; }
            set { storage = value; if (value != null) value.StorageChanged += (s, e) => RefreshList(); RefreshList(); }
        }
        public void BeginInit() { }
        public void EndInit() { }

        // The appointments shown, in list order.
        List<Appointment> Shown = new List<Appointment>();

        void RefreshList()
        {
            list.Items.Clear();
            if (storage == null) return;
            try
            {
                Shown = storage.Appointments.Items.Where(a => a.End >= start.AddDays(-7)).OrderBy(a => a.Start).ToList();
            }
            catch (InvalidCastException) { Shown = new List<Appointment>(); }
            foreach (var a in Shown)
                list.Items.Add(new ListViewItem(new[] { a.Subject, a.Start.ToString("dd/MM/yyyy HH:mm"), a.End.ToString("dd/MM/yyyy HH:mm") }));
        }

        void OnButton(object sender, EventArgs e)
        {
            if (storage == null) return;
            string what = ((Button)sender).Text;
            int index = list.SelectedIndices.Count > 0 ? list.SelectedIndices[0] : -1;
            if (what == "Delete") { if (index >= 0) storage.Appointments.Remove(Shown[index]); return; }
            var apt = what == "Add" ? new Appointment { Subject = "", Start = start.AddHours(9), End = start.AddHours(10) } : index >= 0 ? Shown[index] : null;
            if (apt == null) return;
            using (var dlg = new AppointmentForm(apt))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                if (what == "Add") { apt.Subject = dlg.Subject; apt.Start = dlg.StartTime; apt.End = dlg.EndTime; storage.Appointments.Add(apt); }
                else { apt.Subject = dlg.Subject; apt.Start = dlg.StartTime; apt.End = dlg.EndTime; }
            }
        }

        class AppointmentForm : Form
        {
            readonly TextBox subject = new TextBox { Width = 260 };
            readonly DateTimePicker from = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm", Width = 160 };
            readonly DateTimePicker to = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm", Width = 160 };
            public AppointmentForm(Appointment apt)
            {
                Text = "Appointment";
                subject.Text = apt.Subject; from.Value = apt.Start; to.Value = apt.End;
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                panel.Controls.AddRange(new Control[] { new Label { Text = "Subject" }, subject, new Label { Text = "Start" }, from, new Label { Text = "End" }, to, ok });
                Controls.Add(panel);
                AcceptButton = ok;
                ClientSize = new Size(290, 260);
            }
            public string Subject { get { return subject.Text; } }
            public DateTime StartTime { get { return from.Value; } }
            public DateTime EndTime { get { return to.Value; } }
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }

    /// <summary>
    /// A report: its layout text (from a file or a stream) and its data. The preview lists the
    /// bound rows under the layout's name; the designer shows the layout text and the bound fields.
    /// A report with no layout cannot be shown: the layout file was not found.
    /// </summary>
    public class XtraReport : Component
    {
        public XtraReport() { Name = ""; }
        public object DataSource { get; set; }
        /// <summary>
        /// ReportUnit is kept but never read in this stub; in DevExpress it sets the units of the
        /// report's measurements.
        /// </summary>
        public ReportUnit ReportUnit { get; set; }
        public string Name { get; set; }
        public string Layout { get; private set; }
        public XtraReport Report { get { return this; } }

        public void LoadLayout(string fileName)
        {
            if (!File.Exists(fileName)) throw new Exception("File not found.");
            Layout = File.ReadAllText(fileName);
            Name = Path.GetFileNameWithoutExtension(fileName.Replace('\\', '/'));
        }
        public void LoadLayoutFromXml(Stream stream)
        {
            // The layout is kept as raw text and only the first Name=" attribute is read from it,
            // unlike DevExpress, which builds the report's bands and controls from the XML.
            Layout = new StreamReader(stream).ReadToEnd();
            var start = Layout.IndexOf("Name=\"");
            if (start >= 0) { start += 6; Name = Layout.Substring(start, Layout.IndexOf('"', start) - start); }
        }

        DataTable Data
        {
            get
            {
                var ds = DataSource as DataSet;
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : DataSource as DataTable;
            }
        }

        public void ShowPreviewDialog()
        {
            // A report with no loaded layout throws here, whereas DevExpress can preview a report
            // built in code; the preview is also only a read-only grid of the first table rather
            // than rendered pages.
            if (Layout == null) throw new Exception("File not found.");
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, DataSource = Data, AllowUserToAddRows = false };
            Show("Preview - " + Name, grid);
        }
        public void ShowDesigner() { ShowDesignerDialog(); }
        public void ShowDesignerDialog()
        {
            var fields = Data == null ? "" : string.Join(", ", Data.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            var text = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, Text = (Layout ?? "") + Environment.NewLine + Environment.NewLine + "Fields: " + fields };
            Show("Report Designer - " + Name, text);
        }
        void Show(string caption, Control body)
        {
            using (var f = new Form { Text = caption, ClientSize = new Size(640, 420), StartPosition = FormStartPosition.CenterScreen })
            {
                f.Controls.Add(body);
                f.ShowDialog();
            }
        }
    }
}
