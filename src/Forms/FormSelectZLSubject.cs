/*
 * Runs a modal picker for hierarchical treatment subjects whose code depth is the number of dots
 * in Dic_Code. ShowSelect, or ShowHzSelect with a unit type, binds the caller's tables, computes a
 * tri-state mark for each top-level row, snapshots the subject table and blocks in ShowDialog.
 * Focusing a top-level row on the left filters the right grid to codes with that prefix. A
 * checkbox click first cascades the selection through ancestors or descendants, then writes the
 * value and rebuilds the name and code summary strings. Every row change in the subject table also
 * refreshes the focused top-level row's mark. Notes are checked as they are typed and again before
 * leaving a row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

using static Milevio.MI.Dict.WSMIDict.DSDict;
using Milevio.Dialog;
using Milevio.DevExpressEx;
using Milevio.SysUnits;

namespace Milevio.MI.Dict.Forms
{
    /// <summary>
    /// 特殊医疗技术项目诊疗科目选择窗体
    /// </summary>
    public partial class FormSelectZLSubject : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Backing field for SelectedSubjectCode; GetSelectedSubjectString clears and rebuilds it
        /// on every selection change.
        /// </summary>
        string _selectSubjectCode;
        /// <summary>
        ///  选择的诊疗科目代码
        /// </summary>
        public string SelectedSubjectCode
        {
            set { _selectSubjectCode = value; }
            get { return (_selectSubjectCode); }
        }

        /// <summary>
        /// 选择的诊疗科目名称
        /// </summary>
        public string SelectedSubjectName
        {
            // Reads the memo's text directly, so it returns whatever was passed in until the first
            // rebuild, and the latest rebuilt name string after that.
            get { return (meSelectedSbject.Text); }
        }

        /// <summary>
        /// 特殊医疗技术项目
        /// </summary>
        public string Sepcialties
        {
            // Reads the memo's text directly; after btnClear_Click it returns an empty string.
            get { return (meSpecialties.Text); }
        }

        /// <summary>
        /// The caller's own table, bound to gcSubject and edited in place, so selection and note
        /// changes are visible to the caller without copying back.
        /// </summary>
        tDictMedicalSubDataTable _dtSubject;

        /// <summary>
        /// 打开窗体时的诊疗科目备份
        /// </summary>
        tDictMedicalSubDataTable _dtBack;

        /// <summary>
        /// 原诊疗科目集
        /// </summary>
        tDictMedicalSubDataTable _dtOldSubject;

        /// <summary>
        /// 单位类型，1为独资医疗机构
        /// </summary>
        int _unitType = 0;

        /// <summary>
        /// 已设置诊疗科目集
        /// </summary>
        public tDictMedicalSubDataTable DtSubject
        {
            // Only replaces the reference; the grid's DataSource and the RowChanged subscription
            // made in ShowSelect are left untouched.
            set { _dtSubject = value; }
            get { return (_dtSubject); }
        }

        /// <summary>
        /// Builds only the controls; tables and initial strings arrive later through ShowSelect or
        /// ShowHzSelect.
        /// </summary>
        public FormSelectZLSubject()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="aDtFirstSubject">第一级科目数据</param>
        /// <param name="aDtSubject">科目数据</param>
        /// <param name="aSelectedSubjectName">已选择科目名称</param>
        /// <param name="aSelectedSubjectCode">已选择科目代码</param>
        /// <param name="aSpecialties">特殊医疗技术项目：美容单位专属技术项目信息，中医单位专属技术项目信息，</param>
        public FormSelectZLSubject(tDictFirstZLSubjectDataTable aDtFirstSubject,
                                            tDictMedicalSubDataTable aDtSubject,
                                            string aSelectedSubjectName,
                                            string aSelectedSubjectCode,
                                            string aSpecialties)
        {
            // Binds the data and initial strings, but it neither subscribes to RowChanged nor adds
            // or computes the top-level Status column; ShowSelect does both.
            InitializeComponent();

            gcFirstSubjct.DataSource = aDtFirstSubject;
            gcSubject.DataSource = aDtSubject;

            _dtSubject = aDtSubject;

            meSelectedSbject.Text = aSelectedSubjectName;
            _selectSubjectCode = aSelectedSubjectCode;
            meSpecialties.Text = aSpecialties;
        }

        /// <summary>
        /// 选中科目时同时选中其所有上级科目，
        /// 取消选中时同时取消其下级科目
        /// </summary>
        private void HappenAtTollOrUnTollSubject()
        {
            // Runs from chkXuanZe_EditValueChanging before the new value is stored, so the focused
            // row still holds its value from before the click. An old value of "0" means the box
            // is being checked, and the else branch means it is being cleared.
            if (gvSubject.RowCount > 0)
            {
                tDictMedicalSubRow mDtSubject = (tDictMedicalSubRow)gvSubject.GetFocusedDataRow();
                string mSubjectCode = mDtSubject.Dic_Code.ToString();
                string mSubjectCodeWithoutPoint = mSubjectCode.Replace(".", "");

                if (mDtSubject.XuanZe.ToString() == "0")
                {
                    // The depth equals the number of dots removed. For "03.01.02", 8 - 6 = 2, so
                    // two ancestors are visited.
                    int mNumber = mSubjectCode.Length - mSubjectCodeWithoutPoint.Length;
                    if (mNumber > 0)
                    {
                        for (int mIndex = 0; mIndex < mNumber; mIndex++)
                        {
                            // Drops the last dot and the segment after it on each pass: "03.01.02"
                            // becomes "03.01", then "03".
                            mSubjectCode = mSubjectCode.Substring(0, mSubjectCode.LastIndexOf("."));
                            string mFilterString = "Dic_Code = '" + mSubjectCode + "'";
                            tDictMedicalSubRow[] mSelectedDtSubject =
                                (tDictMedicalSubRow[])_dtSubject.Select(mFilterString);
                            // Only the first row matching the ancestor code is checked; rows that
                            // are already checked are not rewritten, which avoids raising another
                            // RowChanged.
                            if (mSelectedDtSubject[0].XuanZe.ToString() == "0")
                            {
                                mSelectedDtSubject[0].XuanZe = 1;
                            }
                        }
                    }
                }
                else
                {
                    string mFilterString = string.Empty;
                    int mNumber = mSubjectCode.Length - mSubjectCodeWithoutPoint.Length;

                    if (mNumber > 0)
                    {
                        // A dotted code also requires the same Dic_Depose value as the clicked
                        // row. A top-level code clears every row with its prefix, whatever the
                        // Dic_Depose value.
                        mFilterString = "Dic_Depose = '" + mDtSubject.Dic_Depose.ToString() + "' " + "and Dic_Code like '" + mSubjectCode + "%'";
                    }
                    else
                    {
                        mFilterString = "Dic_Code like '" + mSubjectCode + "%'";
                    }

                    // The prefix match also returns the clicked row itself, so unchecking "03"
                    // sets "03", "03.01" and "03.01.02" to 0.
                    tDictMedicalSubRow[] mSelectedDtSubject =
                        (tDictMedicalSubRow[])_dtSubject.Select(mFilterString);
                    for (int mIndex = 0; mIndex < mSelectedDtSubject.Length; mIndex++)
                    {
                        if (mSelectedDtSubject[mIndex].XuanZe.ToString() == "1")
                        {
                            mSelectedDtSubject[mIndex].XuanZe = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 判断诊疗科目备注字符填写是否合法
        /// </summary>
        /// <param name="e">行操作许可参数</param>
        private void ValidateNote(RowAllowEventArgs e)
        {

            if (gvSubject.RowCount > 0)
            {
                // Runs from gvSubject_BeforeLeaveRow; setting e.Allow to false keeps the focus on
                // the current row until its note passes.
                tDictMedicalSubRow mDtSubject = (tDictMedicalSubRow)gvSubject.GetFocusedDataRow();
                string mNote = "";
                if (mDtSubject != null)
                {
                    // mNote is filled only here, so the later depth check sees an empty note
                    // whenever the row had none.
                    if (mDtSubject.Note.ToString() != string.Empty)
                    {
                        mNote = mDtSubject.Note.ToString();
                        string message = "诊疗科目备注中不允许包含字符以下字符：\r\n1、全角半角的正斜线，即“/”和“／”。\r\n2、全角半角的分号，即“;”和“；”。\r\n3、全角半角的括号，即“(”和“)”和“（”和“）”。\r\n4、半角的句号，即“.”。\r\n";
                        // These are the same nine characters that riteNote_EditValueChanging
                        // rejects while typing; here the whole note is cleared instead of one
                        // keystroke being refused.
                        if (mNote.Contains("/") || mNote.Contains(";") || mNote.Contains(".") || mNote.Contains("(") || mNote.Contains(")") || mNote.Contains("（") || mNote.Contains("）") || mNote.Contains("／") || mNote.Contains("；"))
                        {
                            MKDialogs.MsgInformation(message);
                            mDtSubject.Note = string.Empty;
                            e.Allow = false;
                        }
                    }
                    // mNote still holds the text read before any clearing, so a disallowed note on
                    // a deep category-14 code shows both messages.
                    string mCode = mDtSubject.Dic_Code.ToString();
                    string mTempCode = mCode.Replace(".", "");
                    int mLength = mCode.Length - mTempCode.Length;
                    // More than one dot means third level or deeper.
                    if (mCode.StartsWith("14") && mLength > 1 && mNote != string.Empty)
                    {
                        MKDialogs.MsgInformation("医学美容科三级及三级以上科目不允许添加备注！");
                        mDtSubject.Note = string.Empty;
                        e.Allow = false;

                    }
                }
            }
        }

        /// <summary>
        /// 根据选定的情况生成选择科目字符串
        /// </summary>
        private void GetSelectedSubjectString()
        {
            string mCode;
            string mCurrentSubjectCode;
            int mdotSFCount = 0;
            // Both outputs start empty and are rebuilt from the complete table, not just the row
            // that changed.
            meSelectedSbject.Text = "";
            _selectSubjectCode = string.Empty;
            string mNote1 = "";
            string mNote2 = "";

            string mtextTemp = "";
            string mtreeTemp = "";

            // Merging into a fresh typed table and sorting by Dic_Code gives rows in code order,
            // so each parent comes before its children when the strings are built.
            tDictMedicalSubDataTable dtSubject = new tDictMedicalSubDataTable();
            dtSubject.Merge(_dtSubject);
            dtSubject.DefaultView.Sort = "Dic_Code ASC";
            DataTable dt = dtSubject.DefaultView.ToTable();

            // Copies each non-null Note from the live table onto the row with the same Dic_Id in
            // the sorted copy; the lookup assumes such a row exists.
            DataRow[] mTempDataRows = _dtSubject.Select("Note is not null");
            if (mTempDataRows.Length > 0)
            {
                for (int i = 0; i < mTempDataRows.Length; i++)
                {
                    DataRow[] dr = dt.Select("Dic_Id='" + mTempDataRows[i]["Dic_Id"].ToString() + "'");
                    dr[0]["Note"] = mTempDataRows[i]["Note"];
                }
                dt.AcceptChanges();
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Only checked rows contribute; chkXuanZe stores 1 for checked and 0 for
                // unchecked.
                if (dr["XuanZe"].ToString() == "1")
                {
                   
                    mCode = dr["Dic_Code"].ToString();

                    mCurrentSubjectCode = mCode.Replace(".", "");
                    mdotSFCount = mCode.Length - mCurrentSubjectCode.Length;

                    // 医学美容科：三级及以下科目合并到所属二级科目后的括号中
                    if (mCode.Substring(0, 2) == "14")
                    {
                        // A category-14 top-level row starts a new "  /" group, with its note in
                        // parentheses when one is set.
                        if (mdotSFCount == 0)
                        {
                            if (dr["Note"].ToString() != string.Empty)
                            {
                                meSelectedSbject.Text += "  /" + dr["Dic_Name"].ToString() + "(" + dr["Note"].ToString() + ")";
                                _selectSubjectCode += "  /" + dr["Dic_Code"].ToString() + "(" + dr["Note"].ToString() + ")";
                            }
                            else
                            {
                                meSelectedSbject.Text += "  /" + dr["Dic_Name"].ToString();
                                _selectSubjectCode += "  /" + dr["Dic_Code"].ToString();
                            }
                        }
                        else
                        {
                            if (mdotSFCount == 1)
                            {
                                // Appends the second-level row, then snapshots both strings so
                                // deeper rows can rewrite the bracketed part after this row
                                // without appending again.
                                meSelectedSbject.Text += ";" + dr["Dic_Name"].ToString();
                                _selectSubjectCode += ";" + dr["Dic_Code"].ToString();
                                mtextTemp = meSelectedSbject.Text;
                                mtreeTemp = _selectSubjectCode;

                                mNote1 = "";
                                mNote2 = "";
                                if (dr["Note"].ToString() != string.Empty)
                                {
                                    mNote1 = dr["Note"].ToString();
                                    mNote2 = dr["Note"].ToString();
                                }
                                else
                                {
                                    // A missing note becomes a single space so that deeper rows
                                    // still take the insertion branch; the Trim check below keeps
                                    // that lone space from producing "()".
                                    mNote1 = " ";
                                    mNote2 = " ";

                                }

                            }
                            else
                            {
                                if (mNote1 != string.Empty)
                                {
                                    // Inserts the name plus ";" after the last ';', keeping the
                                    // note or space at the end. Starting from " ", the next deeper
                                    // rows give "C; " and then "C;D; ".
                                    mNote1 = mNote1.Substring(0, mNote1.LastIndexOf(";") + 1) + dr["Dic_Name"].ToString() + ";" + mNote1.Substring(mNote1.LastIndexOf(";") + 1);
                                    mNote2 = mNote2.Substring(0, mNote2.LastIndexOf(";") + 1) + dr["Dic_Code"].ToString() + ";" + mNote2.Substring(mNote2.LastIndexOf(";") + 1);
                                }
                                else
                                {
                                    mNote1 = dr["Dic_Name"].ToString();
                                    mNote2 = dr["Dic_Code"].ToString();
                                }

                            }

                            // Rebuilds from the snapshot each time. With A=14, B=14.01 (no note),
                            // C=14.01.01 and D=14.01.02 all checked, the text becomes "  /A;B(C;D;
                            // )" and finally "A;B(C;D; )".
                            if (mNote1.Trim() != string.Empty)
                            {
                                meSelectedSbject.Text = mtextTemp + "(" + mNote1 + ")";
                                _selectSubjectCode = mtreeTemp + "(" + mNote2 + ")";
                            }
                        }
                    }
                    else
                    {
                        // For other categories, a top-level row opens a "  /" group, and every
                        // deeper row is appended after ";" with its own note in parentheses.
                        if (mdotSFCount == 0) //一级科目
                        {
                            if (dr["Note"].ToString() != string.Empty)
                            {
                                meSelectedSbject.Text += "  /" + dr["Dic_Name"].ToString() + "(" + dr["Note"].ToString() + ")";
                                _selectSubjectCode += "  /" + dr["Dic_Code"].ToString() + "(" + dr["Note"].ToString() + ")";
                            }
                            else
                            {
                                meSelectedSbject.Text += "  /" + dr["Dic_Name"].ToString();
                                _selectSubjectCode += "  /" + dr["Dic_Code"].ToString();
                            }
                        }
                        else
                        {
                            if (dr["Note"].ToString() != string.Empty)
                            {
                                meSelectedSbject.Text += ";" + dr["Dic_Name"].ToString() + "(" + dr["Note"].ToString() + ")";
                                _selectSubjectCode += ";" + dr["Dic_Code"].ToString() + "(" + dr["Note"].ToString() + ")";
                            }
                            else
                            {
                                meSelectedSbject.Text += ";" + dr["Dic_Name"].ToString();
                                _selectSubjectCode += ";" + dr["Dic_Code"].ToString();
                            }
                        }
                    }
                }
            }
            //去除开头加入的"  /"分隔符
            if (meSelectedSbject.Text.Length >= 3)
            {
                // Removes the three leading characters, which are the "  /" added by the first
                // group; a result shorter than three characters is left unchanged.
                meSelectedSbject.Text = meSelectedSbject.Text.Substring(3);
            }
            if (_selectSubjectCode.Length >= 3)
            {
                _selectSubjectCode = _selectSubjectCode.Substring(3);
            }
        }

        /// <summary>
        /// 科目数据变化时，更新当前一级科目的选择状态
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">行变化参数</param>
        void Subject_OnRowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            // Fires for every row change in _dtSubject, including the cascade writes, and
            // refreshes only the top-level row selected in the left grid.
            if (gvFirstSubject.SelectedRowsCount > 0)
            {
                // 更新一级科目选择状态
                SetRootSubjectStatus((tDictFirstZLSubjectRow)Milevio.DevExpressEx.MKDevExTools.GetXtraGridSelectedDataRow(gvFirstSubject));
            }
        }

        /// <summary>
        /// 设置根节点状态
        /// </summary>
        /// <param name="aSubjectRow">根节点</param>
        private void SetRootSubjectStatus(tDictFirstZLSubjectRow aSubjectRow)
        {
            // Writes through the string indexer because ProcessRootSubjectTable adds Status at
            // runtime.
            aSubjectRow["Status"] = GetRootSubjectStatus(aSubjectRow.Dic_Code);
        }

        /// <summary>
        /// 获取根根节点状态
        /// </summary>
        /// <param name="aSubjectCode">根节点科目代码</param>
        /// <returns>不存在被选中的返回未选状态，0；选中与未选中都存在返回半选状态，1；只存在被选中的返回全选状态，2；</returns>
        private int GetRootSubjectStatus(string aSubjectCode)
        {
            // The '*' is the DataTable.Select wildcard, so '03*' matches "03" itself and every
            // code that starts with "03".
            const string mSelectString = "Dic_Code LIKE '{0}*' AND XuanZe={1}";

            //未选状态
            DataRow[] mSelectedRows = _dtSubject.Select(string.Format(mSelectString, aSubjectCode, 1));
            // No checked row gives 0, no unchecked row gives 2, and anything else gives 1. These
            // match ricbeStatus's unchecked, checked and grayed values. For "03"=1 and "03.01"=0
            // the result is 1.
            if (mSelectedRows.Length == 0)
            {
                return 0;
            }

            DataRow[] mUnSelectedRows = _dtSubject.Select(string.Format(mSelectString, aSubjectCode, 0));
            if (mUnSelectedRows.Length == 0)
            {
                return 2;
            }

            return 1;
        }

        /// <summary>
        /// 对一级科目选择状态进行处理
        /// <param name="aRootSubjectTable"></param>
        /// </summary>
        private void ProcessRootSubjectTable(tDictFirstZLSubjectDataTable aRootSubjectTable)
        {
            // The column is added only when it is missing, so the same table can be passed again
            // on a later call.
            string mStatus = "Status";
            if (aRootSubjectTable.Columns[mStatus] == null)
            {
                aRootSubjectTable.Columns.Add(mStatus, typeof(int));
            }

            // Runs in ShowSelect before the table is bound to gcFirstSubjct, so colStatus finds a
            // filled Status field.
            foreach (tDictFirstZLSubjectRow mSubjectRow in aRootSubjectTable)
            {
                SetRootSubjectStatus(mSubjectRow);
            }
        }

        /// <summary>
        /// 按单位类型显示选择科目窗体
        /// </summary>
        /// <param name="aDtFirstSubject">一级诊疗科目数据集</param>
        /// <param name="aDtSubject">诊疗科目数据集</param>
        /// <param name="aSelectedSubjectName">已选择科目名称</param>
        /// <param name="aSelectedSubjectCode">已选择科目代码</param>
        /// <param name="aSpecialties">特殊医疗技术项目</param>
        /// <param name="aReadOnly">只读标志</param>
        /// <param name="aUnitType">单位类型</param>
        /// <returns>窗体返回结果</returns>
        public DialogResult ShowHzSelect(tDictFirstZLSubjectDataTable aDtFirstSubject,
                                                        tDictMedicalSubDataTable aDtSubject,
                                                        string aSelectedSubjectName,
                                                         string aSelectedSubjectCode,
                                                        string aSpecialties,
                                                        bool aReadOnly
                                                        ,int aUnitType)
        {
            // _unitType stays on the instance, so a later plain ShowSelect on the same form keeps
            // this value; a new form starts at 0.
            _unitType = aUnitType;
            return ShowSelect(aDtFirstSubject,aDtSubject,aSelectedSubjectName, aSelectedSubjectCode, aSpecialties, aReadOnly);
            
        }
        /// <summary>
        /// 显示选择科目窗体
        /// </summary>
        /// <param name="aDtFirstSubject">一级诊疗科目数据集</param>
        /// <param name="aDtSubject">诊疗科目数据集</param>
        /// <param name="aSelectedSubjectName">已选择科目名称</param>
        /// <param name="aSelectedSubjectCode">已选择科目代码</param>
        /// <param name="aSpecialties">特殊医疗技术项目</param>
        /// <param name="aReadOnly">只读标志</param>
        /// <returns>窗体返回结果</returns>
        public DialogResult ShowSelect(tDictFirstZLSubjectDataTable aDtFirstSubject,
                                                tDictMedicalSubDataTable aDtSubject,
                                                string aSelectedSubjectName,
                                                 string aSelectedSubjectCode,
                                                string aSpecialties,
                                                bool aReadOnly)

        {
            // Replaces any table given to the constructor; from here on, all selection logic works
            // on this table.
            _dtSubject = aDtSubject;
            // While the dialog is open, every row change in the subject table refreshes the
            // tri-state mark of the selected top-level row.
            _dtSubject.RowChanged += new System.Data.DataRowChangeEventHandler(Subject_OnRowChanged);  //数据变化更新相应控件

            //对一级科目选择状态进行处理
            ProcessRootSubjectTable(aDtFirstSubject);

            // Opening-state snapshot that chkXuanZe_EditValueChanging checks for unit type 1; it
            // is a separate table, so edits to _dtSubject do not reach it.
            _dtBack = new tDictMedicalSubDataTable();
            _dtBack.Merge(aDtSubject);

            // A second independent copy of the table as it was when the dialog opened.
            _dtOldSubject = new tDictMedicalSubDataTable();
            _dtOldSubject.Merge(aDtSubject);

            // Bound after ProcessRootSubjectTable, so the status marks are already filled when the
            // left grid first draws.
            gcFirstSubjct.DataSource = aDtFirstSubject;
            gcSubject.DataSource = aDtSubject;

            meSelectedSbject.Text = aSelectedSubjectName;
            _selectSubjectCode = aSelectedSubjectCode;

            meSpecialties.Text = aSpecialties;


            // Only an exact empty string hides the clear controls; null is not equal to
            // string.Empty, so it takes the visible branch.
            if (aSpecialties == string.Empty)
            {
                lTip.Visible = false;
                btnClear.Visible = false;
                grcSpecialties.Visible = false;
            }
            else
            {
                lTip.Visible = true;
                btnClear.Visible = true;
                grcSpecialties.Visible = true;
            }

            // 当设置为只读时，将编辑状态进行禁用
            if (aReadOnly)
            {
                // Hides the top panel and the OK button and locks both editable columns; Cancel
                // stays visible as the only way out.
                pcTop.Visible = false;
                gvSubject.OptionsBehavior.Editable = false;

                colcheck.OptionsColumn.AllowEdit = false;
                colcheck.OptionsColumn.AllowFocus = false;

                colnote.OptionsColumn.AllowEdit = false;
                colnote.OptionsColumn.AllowFocus = false;

                lTip.Visible = false;
                btnClear.Visible = false;
                btnOK.Visible = false;
            }

            // Blocks until the dialog closes; the caller reads SelectedSubjectName,
            // SelectedSubjectCode and Sepcialties afterwards.
            DialogResult mResult = base.ShowDialog();
            // A new delegate for the same method and instance compares equal, so this removes the
            // subscription, and later changes to the caller's table no longer call into this form.
            _dtSubject.RowChanged -= new System.Data.DataRowChangeEventHandler(Subject_OnRowChanged);
            return (mResult);
        }

        /// <summary>
        /// 根据选中的一级诊疗科目过滤显示其下属科目
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">焦点行变化参数</param>
        private void gvFirstSubject_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            tDictFirstZLSubjectRow mFirstSubjectRow =
                (tDictFirstZLSubjectRow)gvFirstSubject.GetFocusedDataRow();

            // Filters with the focused top-level code as a prefix, so "03" shows "03" and all of
            // its descendants.
            string mFilterString = "Dic_Code like '" + mFirstSubjectRow.Dic_Code + "%'";
            gvSubject.ActiveFilterString = mFilterString;
            // Hides the status column when no row has Dic_Depose '1'; nothing shown here makes it
            // visible again.
            DataRow[] mTempRows = _dtSubject.Select("Dic_Depose='1'");
            if (!(mTempRows.Length > 0))
            {
                this.colDic_Depose_Desc.Visible = false;
            }
        }

        /// <summary>
        /// 点击科目选择前复选框时候发生的事情
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">值变化参数</param>
        private void chkXuanZe_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // For unit type 1, only checking is restricted; unchecking always passes to the
            // cascade.
            if (_unitType == 1)//独资医疗机构
            {
                if (e.NewValue.ToString() == "1")
                {
                    tDictMedicalSubRow mDicMedicalSub = (tDictMedicalSubRow)gvSubject.GetFocusedDataRow();
                    // A row absent from the opening snapshot is new, so checking it is refused.
                    // The row also has to have been checked when the dialog opened.
                    DataRow[] mTempRow = _dtBack.Select("Dic_Id=" + mDicMedicalSub.Dic_Id);
                    if (mTempRow.Length <= 0)
                    {
                        e.Cancel = true;
                        e.NewValue = 0;
                        MKDialogs.MsgInformation("独资医疗机构的诊疗科目只允许减少，不能新增或修改！");
                        return;
                    }

                    // Cancelling and returning skips HappenAtTollOrUnTollSubject, so a refused
                    // click changes neither the row nor its ancestors.
                    if (int.Parse(mTempRow[0]["XuanZe"].ToString()) == 0)
                    {
                        e.Cancel = true;
                        e.NewValue = 0;
                        MKDialogs.MsgInformation("独资医疗机构的诊疗科目只允许减少，不能新增或修改！");
                        return;
                    }
                }
            }
            // Reached for every accepted click, before the grid stores the new value; see
            // gvSubject_CellValueChanging.
            HappenAtTollOrUnTollSubject();
        }

        /// <summary>
        /// 单元格值变化时处理
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">单元格值参数</param>
        private void gvSubject_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            // For the checkbox column, the value is written into the row immediately and the
            // summary is rebuilt, so the memo follows each click without waiting for the editor to
            // post.
            if (e.Column == colcheck)
            {
                tDictMedicalSubRow mDicMedicalSub = (tDictMedicalSubRow)gvSubject.GetDataRow(e.RowHandle);
                mDicMedicalSub.XuanZe = (int)e.Value;
                GetSelectedSubjectString();
            }
        }

        private void gvSubject_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Rebuilds the summary after any posted cell edit, including notes, which is how note
            // text reaches the bracketed parts.
            GetSelectedSubjectString();
        }

        /// <summary>
        /// 离开行前检查诊疗科目备注
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">行操作许可参数</param>
        private void gvSubject_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // Note rules are enforced when the focus leaves a row, not on every keystroke.
            ValidateNote(e);
        }

        private void FormSelectZLSubject_Load(object sender, EventArgs e)
        {
            MKImeControler.SetIme(this);
        }

        /// <summary>
        /// 清空所有的特殊医疗技术项目
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears only the memo; Sepcialties then returns an empty string to the caller.
            meSpecialties.Text = "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so ShowDialog in ShowSelect returns
            // OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reverts every change since the table's last AcceptChanges, cascade writes included;
            // the designer's Cancel result then closes the dialog.
            _dtSubject.RejectChanges();
        }

        private void FormSelectZLSubject_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void riteNote_EditValueChanging(object sender, ChangingEventArgs e)
        {
            string message = "诊疗科目备注中不允许包含字符以下字符  / ; ( ) .　／　；　（　）";
            // Checks the whole proposed text, so both typed and inserted characters are refused
            // while the old value is kept.
            if (e.NewValue.ToString().Contains("/") ||
                e.NewValue.ToString().Contains("／") ||
                 e.NewValue.ToString().Contains(";") ||
                 e.NewValue.ToString().Contains("；") ||
                 e.NewValue.ToString().Contains("(") ||
                 e.NewValue.ToString().Contains("（") ||
                 e.NewValue.ToString().Contains(")") ||
                 e.NewValue.ToString().Contains("）") ||
                 e.NewValue.ToString().Contains(".")
                )
            {
                // Cancelling keeps the previous text in the editor rather than clearing the note.
                e.Cancel = true;
                MKDialogs.MsgInformation(message);
            }
        }

        private void riteNote_Enter(object sender, EventArgs e)
        {
            // riteNote is one repository item shared by every note cell, so its ReadOnly flag is
            // recomputed for the focused row each time a note cell is entered.
            if (gvSubject.RowCount > 0)
            {
                tDictMedicalSubRow mDtSubject = (tDictMedicalSubRow)gvSubject.GetFocusedDataRow();
                if (mDtSubject != null)
                {
                    string mCode = mDtSubject.Dic_Code.ToString();
                    string mTempCode = mCode.Replace(".", "");
                    int mLength = mCode.Length - mTempCode.Length;
                    // A note can be entered only on a selected subject outside a sole-proprietor
                    // unit, and not on category-14 codes that have more than one dot.
                    if (((mCode.StartsWith("14") && mLength > 1) || mDtSubject.XuanZe.ToString() == "0" || _unitType == 1))
                    {
                        riteNote.ReadOnly = true;
                    }
                    else
                    {
                        riteNote.ReadOnly = false;
                    }
                }
            }
        }

        private void gvSubject_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }
    }
}
