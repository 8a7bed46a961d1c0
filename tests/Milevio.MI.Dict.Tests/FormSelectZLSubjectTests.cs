/*
 * Tests that drive FormSelectZLSubject the way a user would, through DialogSession. Each test
 * ticks codes in the caller's DSDict, which is fetched from the local service, as the saved state.
 * It then opens the dialog and, from the Shown callback, clicks grid cells, ticks boxes and types
 * notes. Values that only exist while the dialog is open are captured into locals, because the
 * dialog is closed as soon as the action returns. Assertions then check those locals, the caller's
 * tables, the form's result strings and Messages, the number of message boxes that were closed.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Milevio.MI.Dict.Forms;
using Milevio.MI.Dict.WSMIDict;
using Xunit;

namespace Milevio.MI.Dict.Tests
{
    public class FormSelectZLSubjectTests
    {
        /// <summary>
        /// Lists the ticked subject codes in table order, comma separated, for example "04,04.01";
        /// it gives "" when nothing is ticked.
        /// </summary>
        static string Ticked(DialogSession d)
        {
            return string.Join(",", d.Dict.tDictMedicalSub.Cast<DSDict.tDictMedicalSubRow>().Where(r => r.XuanZe == 1).Select(r => r.Dic_Code));
        }

        [Fact]
        public void ShowSelectShowsMarksAndTheSubjectsOfTheFocusedFirstLevel()
        {
            DialogSession d = new DialogSession("03", "03.01", "05", "05.01", "05.02");
            string[] mFor01 = null, mFor03 = null, mFor05 = null;
            DataGridViewCellStyle mDeposed = null;
            d.Show(() =>
            {
                mFor01 = DialogSession.Codes(d.Right);
                DialogSession.Click(d.Left, "03", "Dic_Code");
                mFor03 = DialogSession.Codes(d.Right);
                // Index 5 of the "03" list is "03.08", the deposed subject in the service data, so
                // this captures the style of a deposed row.
                mDeposed = d.Right.Rows[5].DefaultCellStyle;
                DialogSession.Click(d.Right, "03.01", "Dic_Code");
                DialogSession.Click(d.Left, "05", "Dic_Code");
                mFor05 = DialogSession.Codes(d.Right);
            }, () => d.Form.ShowSelect(d.Dict.tDictFirstZLSubject, d.Dict.tDictMedicalSub, "", "", "", false));

            // The right grid starts on the first first-level row, which lists only "01" itself.
            Assert.Equal(new[] { "01" }, mFor01);
            Assert.Equal(new[] { "03", "03.01", "03.02", "03.03", "03.04", "03.08" }, mFor03);
            Assert.Equal(new[] { "05", "05.01", "05.02" }, mFor05);
            // Status of each first-level row in table order. "03" (index 2) is 1 because only 03
            // and 03.01 of its six listed rows are ticked. "05" (index 4) is 2 because all three
            // of its listed rows are ticked.
            Assert.Equal(new object[] { 0, 0, 1, 0, 2, 0, 0, 0 }, d.Dict.tDictFirstZLSubject.Rows.Cast<DataRow>().Select(r => r["Status"]));
            Assert.Equal(Color.Red, mDeposed.ForeColor);
            Assert.True(mDeposed.Font.Bold);
            // The deposed-description column shows because at least one subject is deposed; the
            // next test clears every Dic_Depose to hide it.
            Assert.True(d.Field<GridColumn>("colDic_Depose_Desc").Visible);
        }

        [Fact]
        public void StatusColumnHidesWhenNoSubjectIsDeposed()
        {
            DialogSession d = new DialogSession();
            foreach (DataRow mRow in d.Dict.tDictMedicalSub.Rows)
            {
                mRow["Dic_Depose"] = "0";
            }
            d.Show(() => { });
            Assert.False(d.Field<GridColumn>("colDic_Depose_Desc").Visible);
        }

        [Fact]
        public void ConstructorWithTablesThenShowDialogOpensTheDialog()
        {
            DialogSession d = new DialogSession("03", "03.01");
            // The form must be replaced before Show, because Show hooks Shown on whatever Form
            // holds at that moment.
            d.Form = new FormSelectZLSubject(d.Dict.tDictFirstZLSubject, d.Dict.tDictMedicalSub, "内科;呼吸内科专业", "03;03.01", "项目");
            string[] mShown = null;
            string mName = null;
            d.Show(() =>
            {
                mShown = DialogSession.Codes(d.Right);
                mName = d.Form.SelectedSubjectName;
                // Ticking 03.02 appends its name to the name string passed in, giving the value
                // checked below.
                d.Tick("03.02");
            }, () => d.Form.ShowDialog());

            Assert.Equal(new[] { "01" }, mShown);
            Assert.Equal("内科;呼吸内科专业", mName);
            Assert.Equal("内科;呼吸内科专业;消化内科专业", d.Form.SelectedSubjectName);
            Assert.Equal("项目", d.Form.Sepcialties);
        }

        [Fact]
        public void TickingTicksAncestorsAndUntickingTheRootClearsAllBelow()
        {
            // Only the grandchild 04.01.02 starts ticked, without its ancestors.
            DialogSession d = new DialogSession("04.01.02");
            string mAfterTick = null;
            object mMarkAfterTick = null;
            d.Show(() =>
            {
                d.Tick("04.01.01");
                mAfterTick = Ticked(d);
                // Row 3 of the first-level table is "04"; a Status of 1 follows the partial tick.
                mMarkAfterTick = d.Dict.tDictFirstZLSubject.Rows[3]["Status"];
                // Tick("04") clicks "04" on the left and then the check box of "04" itself,
                // unticking the root.
                d.Tick("04");
            });

            Assert.Equal("04,04.01,04.01.01,04.01.02", mAfterTick);
            Assert.Equal(1, mMarkAfterTick);
            Assert.Equal("", Ticked(d));
            Assert.Equal(0, d.Dict.tDictFirstZLSubject.Rows[3]["Status"]);
        }

        [Fact]
        public void UntickingASecondLevelClearsOnlyDescendantsOfItsDeposeState()
        {
            DialogSession d = new DialogSession("04", "04.01", "04.01.01", "04.01.02");
            d.Show(() => d.Tick("04.01"));
            // Unticking 04.01 clears 04.01 and 04.01.01 but leaves 04 and 04.01.02 ticked.
            Assert.Equal("04,04.01.02", Ticked(d));
        }

        [Fact]
        public void SummaryListsTheTickedSubjectsWithNotesAndEmptiesWithThem()
        {
            DialogSession d = new DialogSession();
            string mName = null, mCode = null;
            d.Show(() =>
            {
                d.Tick("03.01");
                d.TypeNote("03.01", "门诊");
                // Clicking another row leaves the open note editor before the next tick.
                DialogSession.Click(d.Right, "03", "Dic_Code");
                d.Tick("05.01");
                mName = d.Form.SelectedSubjectName;
                mCode = d.Form.SelectedSubjectCode;
                d.Tick("05");
                d.Tick("03");
            });

            // Groups are written as first-level name, then ";", then subject name with its note in
            // brackets; groups are joined by two spaces and "/". The code string follows the same
            // layout.
            Assert.Equal("内科;呼吸内科专业(门诊)  /妇产科;妇科专业", mName);
            Assert.Equal("03;03.01(门诊)  /05;05.01", mCode);
            // After both roots are unticked, both summary strings are empty.
            Assert.Equal("", d.Form.SelectedSubjectName);
            Assert.Equal("", d.Form.SelectedSubjectCode);
        }

        [Fact]
        public void CosmeticThirdLevelSubjectsGoInBracketsBeforeTheSecondLevelNote()
        {
            DialogSession d = new DialogSession();
            d.Show(() =>
            {
                d.Tick("14.01.01");
                d.TypeNote("14.01", "激光");
                d.Tick("14.01.02");
            });

            // Third-level subjects under 14.01 go inside the brackets after 14.01, joined by ";",
            // with the 14.01 note placed last.
            Assert.Equal("医疗美容科;美容外科(眼部美容;鼻部美容;激光)", d.Form.SelectedSubjectName);
            Assert.Equal("14;14.01(14.01.01;14.01.02;激光)", d.Form.SelectedSubjectCode);
        }

        [Fact]
        public void TypingAForbiddenCharacterInANoteIsRefused()
        {
            DialogSession d = new DialogSession("03", "03.01");
            d.Show(() =>
            {
                // The last character is a full-width slash; it is refused key by key, so only "ab"
                // is kept and one message box is shown.
                d.TypeNote("03.01", "ab／");
                // Moving to another row leaves the editor so the note is committed before the
                // dialog closes.
                DialogSession.Click(d.Right, "03", "Dic_Code");
            });

            Assert.Equal("ab", d.Subject("03.01").Note);
            Assert.Equal(1, d.Messages);
        }

        [Theory]
        [InlineData("03.03", 0)]
        [InlineData("14.01.01", 0)]
        [InlineData("03.01", 1)]
        public void NoteCellStaysClosedOnUntickedCosmeticThirdLevelAndSoleProprietorRows(string code, int unitType)
        {
            DialogSession d = new DialogSession("03", "03.01", "14", "14.01", "14.01.01");
            bool mOpened = true;
            d.Show(() => mOpened = d.TypeNote(code, "x"), unitType: unitType);
            Assert.False(mOpened);
            Assert.Equal("", d.Subject(code).Note);
        }

        [Theory]
        [InlineData("03.01", "a/b")]
        [InlineData("14.01.01", "激光")]
        public void LeavingARowWhoseNoteBreaksTheRulesClearsItAndKeepsTheRow(string code, string note)
        {
            DialogSession d = new DialogSession("03", "03.01", "14", "14.01", "14.01.01");
            // The bad note is set and accepted before opening, so it is part of the caller's saved
            // state.
            d.Subject(code).Note = note;
            d.Dict.AcceptChanges();
            string mFocused = null, mSelected = null;
            d.Show(() =>
            {
                // Focuses the row, then tries to leave it for its first-level row. The move is
                // refused: focus and selection stay on the code, the note is cleared and one
                // message box is shown.
                DialogSession.Click(d.Left, code.Substring(0, 2), "Dic_Code");
                DialogSession.Click(d.Right, code, "Dic_Code");
                DialogSession.Click(d.Right, code.Substring(0, 2), "Dic_Code");
                // Focus is read through the grid view and selection through the grid rows; both
                // must point at the code.
                mFocused = (string)d.Field<GridView>("gvSubject").GetFocusedDataRow()["Dic_Code"];
                mSelected = DialogSession.Codes(d.Right)[d.Right.SelectedRows.Cast<DataGridViewRow>().Single().Index];
            });

            Assert.Equal(code, mFocused);
            Assert.Equal(code, mSelected);
            Assert.Equal("", d.Subject(code).Note);
            Assert.Equal(1, d.Messages);
        }

        [Fact]
        public void SoleProprietorUnitMayOnlyUntickAndTickBackWhatItHad()
        {
            DialogSession d = new DialogSession("03", "03.01");
            int mAfterUntick = -1;
            d.Show(() =>
            {
                // With unit type 1, ticking a subject that was not saved as ticked is refused with
                // one message box. Unticking 03.01 and ticking it back are both allowed.
                d.Tick("03.02");
                d.Tick("03.01");
                mAfterUntick = d.Subject("03.01").XuanZe;
                d.Tick("03.01");
            }, unitType: 1);

            Assert.Equal(1, d.Messages);
            Assert.Equal(0, d.Subject("03.02").XuanZe);
            Assert.Equal(0, mAfterUntick);
            Assert.Equal(1, d.Subject("03.01").XuanZe);
        }

        [Fact]
        public void ReadOnlyDialogHidesEditingAndRefusesEdits()
        {
            DialogSession d = new DialogSession("03", "03.01");
            bool mHidden = false, mOpened = true;
            d.Show(() =>
            {
                // In read-only mode only Cancel stays visible; the top panel, Clear, OK and the
                // tip are hidden.
                mHidden = d.Field<Control>("btnCancel").Visible
                    && new[] { "pcTop", "btnClear", "btnOK", "lTip" }.All(n => !d.Field<Control>(n).Visible);
                d.Tick("03.02");
                mOpened = d.TypeNote("03.01", "x");
            }, specialties: "项目", readOnly: true);

            Assert.True(mHidden);
            Assert.Equal(0, d.Subject("03.02").XuanZe);
            Assert.False(mOpened);
        }

        [Fact]
        public void SpecialtiesShowOnlyWhenGivenAndClearEmptiesThem()
        {
            DialogSession d = new DialogSession();
            bool mShown = false;
            d.Show(() =>
            {
                mShown = d.Field<Control>("grcSpecialties").Visible;
                d.Field<Button>("btnClear").PerformClick();
            }, specialties: "美容单位专属技术项目");
            // A second session with the default empty specialties checks that the specialties
            // group stays hidden.
            DialogSession mNone = new DialogSession();
            bool mShownWithout = true;
            mNone.Show(() => mShownWithout = mNone.Field<Control>("grcSpecialties").Visible);

            Assert.True(mShown);
            Assert.Equal("", d.Form.Sepcialties);
            Assert.False(mShownWithout);
        }

        [Theory]
        [InlineData("btnOK", DialogResult.OK, 1)]
        [InlineData("btnCancel", DialogResult.Cancel, 0)]
        public void OkKeepsTheEditsInTheCallersTableAndCancelRollsThemBack(string button, DialogResult expected, int xuanZe)
        {
            DialogSession d = new DialogSession();
            DialogResult mResult = d.Show(() =>
            {
                d.Tick("03.01");
                // PerformClick sets the form's DialogResult, so Show does not close the form
                // itself. OK keeps the tick and its ancestor "03" in the caller's table; Cancel
                // rolls both back to 0.
                d.Field<Button>(button).PerformClick();
            });

            Assert.Equal(expected, mResult);
            Assert.Equal(xuanZe, d.Subject("03.01").XuanZe);
            Assert.Equal(xuanZe, d.Subject("03").XuanZe);
        }
    }
}
