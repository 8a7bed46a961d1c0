using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Milevio.MI.Dict.Forms;
using Milevio.MI.Dict.WSMIDict;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Milevio.MI.Dict.Tests
{
    /// <summary>The stub web service, started once for the tests on this machine.</summary>
    static class Service
    {
        public const string Url = "http://localhost:8199/MKWSMIDict.asmx";

        static Service()
        {

            WSMIDictServer.Program.Start(Url);
        }

        public static MKWSMIDict Client()
        {
            return new MKWSMIDict { Url = Url };
        }
    }

    /// <summary>
    /// The dialog over the dictionary fetched from the service, opened as a caller does; the test
    /// acts on it from its Shown event as a user would, and message boxes are closed and counted.
    /// </summary>
    class DialogSession
    {
        [DllImport("libX11")]
        static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11")]
        static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// Under the test host, Mono's WinForms now and then failed its one attempt to open the X
        /// display (about one run in four here), and then every form failed; opening the display
        /// once before it does made that go away in every run tried.
        /// </summary>
        static DialogSession()
        {
            IntPtr mDisplay = XOpenDisplay(IntPtr.Zero);
            if (mDisplay != IntPtr.Zero)
            {
                XCloseDisplay(mDisplay);
            }
        }

        public FormSelectZLSubject Form = new FormSelectZLSubject();
        public readonly DSDict Dict = Service.Client().MIDict_GetDataOfDict();
        public int Messages;

        /// <summary>Ticks the codes in the caller's table, as the caller's saved selection.</summary>
        public DialogSession(params string[] ticked)
        {
            foreach (string mCode in ticked)
            {
                Subject(mCode).XuanZe = 1;
            }
            Dict.AcceptChanges();
        }

        public DSDict.tDictMedicalSubRow Subject(string code)
        {
            return Dict.tDictMedicalSub.Cast<DSDict.tDictMedicalSubRow>().Single(r => r.Dic_Code == code);
        }

        public GridControl Left
        {
            get { return Field<GridControl>("gcFirstSubjct"); }
        }

        public GridControl Right
        {
            get { return Field<GridControl>("gcSubject"); }
        }

        public T Field<T>(string name)
        {
            return (T)typeof(FormSelectZLSubject).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public DialogResult Show(Action act, string specialties = "", bool readOnly = false, int unitType = 0)
        {
            return Show(act, () => Form.ShowHzSelect(Dict.tDictFirstZLSubject, Dict.tDictMedicalSub, "", "", specialties, readOnly, unitType));
        }

        public DialogResult Show(Action act, Func<DialogResult> open)
        {
            Exception mError = null;
            Timer mTimer = new Timer { Interval = 50 };
            mTimer.Tick += (s, e) =>
            {
                foreach (Form mBox in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToArray())
                {
                    Messages++;
                    mBox.Close();
                }
            };
            Form.Shown += (s, e) =>
            {
                mTimer.Start();
                try
                {
                    act();
                }
                catch (Exception ex)
                {
                    mError = ex;
                }
                mTimer.Stop();
                if (Form.DialogResult == DialogResult.None)
                {
                    Form.Close();
                }
            };
            DialogResult mResult = open();
            mTimer.Dispose();
            if (mError != null)
            {
                ExceptionDispatchInfo.Capture(mError).Throw();
            }
            return mResult;
        }

        /// <summary>The codes the grid shows, top to bottom.</summary>
        public static string[] Codes(GridControl grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[Column(grid, "Dic_Code")].Value).ToArray();
        }

        static int Column(GridControl grid, string field)
        {
            return grid.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == field).Index;
        }

        /// <summary>Presses and releases the mouse on the cell of the row with that code.</summary>
        public static void Click(GridControl grid, string code, string field)
        {
            Rectangle mCell = grid.GetCellDisplayRectangle(Column(grid, field), Array.IndexOf(Codes(grid), code), false);
            MouseEventArgs mMouse = new MouseEventArgs(MouseButtons.Left, 1, mCell.X + mCell.Width / 2, mCell.Y + mCell.Height / 2, 0);
            foreach (string mHandler in new[] { "OnMouseDown", "OnMouseUp" })
            {
                typeof(DataGridView).GetMethod(mHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { mMouse });
            }
        }

        /// <summary>Picks a first-level subject on the left, then clicks the check box of a subject.</summary>
        public void Tick(string code)
        {
            Click(Left, code.Substring(0, 2), "Dic_Code");
            Click(Right, code, "XuanZe");
        }

        /// <summary>Opens the note cell of the subject and types the text key by key; false when it does not open.</summary>
        public bool TypeNote(string code, string text)
        {
            Click(Left, code.Substring(0, 2), "Dic_Code");
            Click(Right, code, "Note");
            if (!Right.BeginEdit(false))
            {
                return false;
            }
            foreach (char mKey in text)
            {
                Right.EditingControl.Text += mKey;
            }
            return true;
        }
    }
}
