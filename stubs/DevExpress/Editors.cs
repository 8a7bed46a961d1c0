// Stand-in for the DevExpress WinForms editors (not the real library): plain WinForms controls with
// only the members that Milevio.MI.Dict uses, so that its designer code runs unchanged.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum DefaultBoolean { True, False, Default }

    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles { Standard, Style3, UserDefined }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; a grid column opens its cells with them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get; set; }
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Enter;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Raises EditValueChanging; false when a handler cancelled the change.</summary>
        internal bool RaiseEditValueChanging(ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(this, e);
            return !e.Cancel;
        }

        internal void RaiseEnter()
        {
            Enter?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public CheckStyles CheckStyle { get; set; }
        public bool AllowGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureGrayed { get; set; }
        public Image PictureUnchecked { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public int MaxLength { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseForeColor)
            {
                ForeColor = Appearance.ForeColor;
            }
        }
    }

    public class SimpleButton : Button { }

    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public RepositoryItemMemoEdit Properties { get; } = new RepositoryItemMemoEdit();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ReadOnly = Properties.ReadOnly;
            if (ReadOnly && Properties.AppearanceReadOnly.Options.UseForeColor)
            {
                ForeColor = Properties.AppearanceReadOnly.ForeColor;
            }
        }
    }
}
