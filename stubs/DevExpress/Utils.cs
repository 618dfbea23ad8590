// Stand-in for the DevExpress WinForms suite (DevExpress.Utils, DevExpress.LookAndFeel, skins):
// appearance objects that apply their font and colours to plain WinForms controls, the tooltip
// controller, and look-and-feel calls that only keep the skin name they are given.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum DefaultBoolean { True, False, Default }
    public enum Locations { Default, Left, Top, Right, Bottom }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Font and colours of a control or grid part; a change is applied to the control it belongs to.</summary>
    public class AppearanceObject
    {
        Font font; Color foreColor = Color.Empty, backColor = Color.Empty;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        /// <summary>Binds this appearance to a control, so that each change reaches it.</summary>
        public void Attach(Control control)
        {
            Changed += delegate
            {
                if (font != null) control.Font = font;
                if (foreColor != Color.Empty) control.ForeColor = foreColor;
                if (backColor != Color.Empty) control.BackColor = backColor;
            };
        }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; private set; }
        public string Text { get; private set; }
        public bool ImmediateToolTip { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; private set; }
        public Point ControlMousePosition { get; private set; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Asks its handler what to show for the point under the mouse of an attached control, and shows that text.</summary>
    public class ToolTipController : System.ComponentModel.Component
    {
        readonly ToolTip tip = new ToolTip();
        object lastObject;
        public ToolTipController(System.ComponentModel.IContainer container) { container.Add(this); }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public void Attach(Control control)
        {
            control.MouseMove += (s, e) => ShowFor(control, e.Location);
        }

        /// <summary>Raises GetActiveObjectInfo for a point of the control and shows the answer; returns the shown text or null.</summary>
        public string ShowFor(Control control, Point position)
        {
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, position);
            if (GetActiveObjectInfo != null) GetActiveObjectInfo(this, args);
            if (args.Info == null) { tip.Hide(control); lastObject = null; return null; }
            if (!Equals(args.Info.Object, lastObject))
            {
                // Shown at once below the pointer, moved left where the text would run past the screen's edge.
                int right = control.PointToClient(new Point(Screen.FromControl(control).Bounds.Right, 0)).X - TextRenderer.MeasureText(args.Info.Text, Control.DefaultFont).Width - 10;
                tip.Show(args.Info.Text, control, Math.Min(position.X, right), position.Y + 20);
            }
            lastObject = args.Info.Object;
            return args.Info.Text;
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();
        public string SkinName { get; private set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class OfficeSkins { public static void Register() { } }
    public static class BonusSkins { public static void Register() { } }
}
