namespace Milevio.MI.Dict.Forms
{
    partial class FormSelectZLSubject
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectZLSubject));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.colDic_Depose_Desc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pcBottom = new DevExpress.XtraEditors.PanelControl();
            this.lTip = new DevExpress.XtraEditors.LabelControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.pcTop = new DevExpress.XtraEditors.PanelControl();
            this.lOperationTip = new DevExpress.XtraEditors.LabelControl();
            this.pcClient = new DevExpress.XtraEditors.PanelControl();
            this.gcSubject = new DevExpress.XtraGrid.GridControl();
            this.gvSubject = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkXuanZe = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colkmdm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkmmc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riteNote = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDic_Order = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grcSelectedSubject = new DevExpress.XtraEditors.GroupControl();
            this.meSelectedSbject = new DevExpress.XtraEditors.MemoEdit();
            this.grcSpecialties = new DevExpress.XtraEditors.GroupControl();
            this.meSpecialties = new DevExpress.XtraEditors.MemoEdit();
            this.pcLeft = new DevExpress.XtraEditors.PanelControl();
            this.gcFirstSubjct = new DevExpress.XtraGrid.GridControl();
            this.gvFirstSubject = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricbeStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colFirstKMDM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstKMMC = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pcBottom)).BeginInit();
            this.pcBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcTop)).BeginInit();
            this.pcTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcClient)).BeginInit();
            this.pcClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkXuanZe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riteNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSelectedSubject)).BeginInit();
            this.grcSelectedSubject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meSelectedSbject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSpecialties)).BeginInit();
            this.grcSpecialties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meSpecialties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcLeft)).BeginInit();
            this.pcLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFirstSubjct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFirstSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbeStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // colDic_Depose_Desc
            // 
            this.colDic_Depose_Desc.AppearanceCell.Options.UseTextOptions = true;
            this.colDic_Depose_Desc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDic_Depose_Desc.AppearanceHeader.Options.UseTextOptions = true;
            this.colDic_Depose_Desc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDic_Depose_Desc.Caption = "状态";
            this.colDic_Depose_Desc.FieldName = "Dic_Depose_Desc";
            this.colDic_Depose_Desc.Name = "colDic_Depose_Desc";
            this.colDic_Depose_Desc.OptionsColumn.AllowEdit = false;
            this.colDic_Depose_Desc.OptionsColumn.AllowFocus = false;
            this.colDic_Depose_Desc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDic_Depose_Desc.OptionsColumn.ReadOnly = true;
            this.colDic_Depose_Desc.Visible = true;
            this.colDic_Depose_Desc.VisibleIndex = 0;
            this.colDic_Depose_Desc.Width = 50;
            // 
            // pcBottom
            // 
            this.pcBottom.Controls.Add(this.lTip);
            this.pcBottom.Controls.Add(this.btnClear);
            this.pcBottom.Controls.Add(this.btnCancel);
            this.pcBottom.Controls.Add(this.btnOK);
            this.pcBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pcBottom.Location = new System.Drawing.Point(0, 627);
            this.pcBottom.Name = "pcBottom";
            this.pcBottom.Size = new System.Drawing.Size(974, 38);
            this.pcBottom.TabIndex = 0;
            // 
            // lTip
            // 
            this.lTip.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lTip.Appearance.Options.UseForeColor = true;
            this.lTip.Location = new System.Drawing.Point(8, 9);
            this.lTip.Name = "lTip";
            this.lTip.Size = new System.Drawing.Size(552, 28);
            this.lTip.TabIndex = 3;
            this.lTip.Text = "提示：特殊医疗技术项目清空后无法恢复，请您在清空前慎重考虑。\r\n      清空后如果仍想在诊疗科目中体现，那么可以通过选择对应的诊疗科目以及增加备注的方式来实现。";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(618, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(164, 28);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "清空特殊医疗技术项目(&C)";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(887, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&X)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(806, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pcTop
            // 
            this.pcTop.Controls.Add(this.lOperationTip);
            this.pcTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcTop.Location = new System.Drawing.Point(0, 0);
            this.pcTop.Name = "pcTop";
            this.pcTop.Size = new System.Drawing.Size(974, 80);
            this.pcTop.TabIndex = 3;
            // 
            // lOperationTip
            // 
            this.lOperationTip.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lOperationTip.Appearance.Options.UseForeColor = true;
            this.lOperationTip.Location = new System.Drawing.Point(8, 4);
            this.lOperationTip.Name = "lOperationTip";
            this.lOperationTip.Size = new System.Drawing.Size(924, 84);
            this.lOperationTip.TabIndex = 5;
            this.lOperationTip.Text = resources.GetString("lOperationTip.Text");
            // 
            // pcClient
            // 
            this.pcClient.Controls.Add(this.gcSubject);
            this.pcClient.Controls.Add(this.grcSelectedSubject);
            this.pcClient.Controls.Add(this.grcSpecialties);
            this.pcClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcClient.Location = new System.Drawing.Point(290, 80);
            this.pcClient.Name = "pcClient";
            this.pcClient.Size = new System.Drawing.Size(684, 547);
            this.pcClient.TabIndex = 5;
            // 
            // gcSubject
            // 
            this.gcSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSubject.EmbeddedNavigator.Name = "";
            this.gcSubject.Location = new System.Drawing.Point(2, 2);
            this.gcSubject.MainView = this.gvSubject;
            this.gcSubject.Name = "gcSubject";
            this.gcSubject.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkXuanZe,
            this.riteNote});
            this.gcSubject.Size = new System.Drawing.Size(680, 302);
            this.gcSubject.TabIndex = 0;
            this.gcSubject.TabStop = false;
            this.gcSubject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubject,
            this.gridView1});
            // 
            // gvSubject
            // 
            this.gvSubject.Appearance.FooterPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvSubject.Appearance.FooterPanel.Options.UseFont = true;
            this.gvSubject.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gvSubject.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvSubject.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDic_Depose_Desc,
            this.colcheck,
            this.colkmdm,
            this.colkmmc,
            this.colnote,
            this.colDic_Order});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Appearance.Options.UseTextOptions = true;
            styleFormatCondition1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colDic_Depose_Desc;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "作废";
            this.gvSubject.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gvSubject.GridControl = this.gcSubject;
            this.gvSubject.Name = "gvSubject";
            this.gvSubject.OptionsCustomization.AllowFilter = false;
            this.gvSubject.OptionsCustomization.AllowGroup = false;
            this.gvSubject.OptionsMenu.EnableColumnMenu = false;
            this.gvSubject.OptionsMenu.EnableFooterMenu = false;
            this.gvSubject.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvSubject.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvSubject.OptionsView.ColumnAutoWidth = false;
            this.gvSubject.OptionsView.ShowDetailButtons = false;
            this.gvSubject.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvSubject.OptionsView.ShowGroupPanel = false;
            this.gvSubject.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colkmdm, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvSubject.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gvSubject_BeforeLeaveRow);
            this.gvSubject.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSubject_CellValueChanged);
            this.gvSubject.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSubject_CellValueChanging);
            this.gvSubject.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvSubject_CustomDrawCell);
            // 
            // colcheck
            // 
            this.colcheck.AppearanceCell.Options.UseTextOptions = true;
            this.colcheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colcheck.AppearanceHeader.Options.UseTextOptions = true;
            this.colcheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcheck.Caption = "选择";
            this.colcheck.ColumnEdit = this.chkXuanZe;
            this.colcheck.FieldName = "XuanZe";
            this.colcheck.Name = "colcheck";
            this.colcheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colcheck.Visible = true;
            this.colcheck.VisibleIndex = 1;
            this.colcheck.Width = 48;
            // 
            // chkXuanZe
            // 
            this.chkXuanZe.AutoHeight = false;
            this.chkXuanZe.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkXuanZe.Name = "chkXuanZe";
            this.chkXuanZe.ValueChecked = 1;
            this.chkXuanZe.ValueUnchecked = 0;
            this.chkXuanZe.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkXuanZe_EditValueChanging);
            // 
            // colkmdm
            // 
            this.colkmdm.AppearanceCell.Options.UseTextOptions = true;
            this.colkmdm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colkmdm.AppearanceHeader.Options.UseTextOptions = true;
            this.colkmdm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colkmdm.Caption = "代码";
            this.colkmdm.FieldName = "Dic_Code";
            this.colkmdm.Name = "colkmdm";
            this.colkmdm.OptionsColumn.AllowEdit = false;
            this.colkmdm.OptionsColumn.AllowFocus = false;
            this.colkmdm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colkmdm.Visible = true;
            this.colkmdm.VisibleIndex = 2;
            this.colkmdm.Width = 120;
            // 
            // colkmmc
            // 
            this.colkmmc.AppearanceCell.Options.UseTextOptions = true;
            this.colkmmc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colkmmc.AppearanceHeader.Options.UseTextOptions = true;
            this.colkmmc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colkmmc.Caption = "专业名称";
            this.colkmmc.FieldName = "Dic_Name";
            this.colkmmc.Name = "colkmmc";
            this.colkmmc.OptionsColumn.AllowEdit = false;
            this.colkmmc.OptionsColumn.AllowFocus = false;
            this.colkmmc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colkmmc.OptionsColumn.ReadOnly = true;
            this.colkmmc.Visible = true;
            this.colkmmc.VisibleIndex = 3;
            this.colkmmc.Width = 195;
            // 
            // colnote
            // 
            this.colnote.AppearanceCell.Options.UseTextOptions = true;
            this.colnote.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colnote.AppearanceHeader.Options.UseTextOptions = true;
            this.colnote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colnote.Caption = "备注";
            this.colnote.ColumnEdit = this.riteNote;
            this.colnote.FieldName = "Note";
            this.colnote.Name = "colnote";
            this.colnote.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colnote.Visible = true;
            this.colnote.VisibleIndex = 4;
            this.colnote.Width = 250;
            // 
            // riteNote
            // 
            this.riteNote.AutoHeight = false;
            this.riteNote.MaxLength = 200;
            this.riteNote.Name = "riteNote";
            this.riteNote.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.riteNote_EditValueChanging);
            this.riteNote.Enter += new System.EventHandler(this.riteNote_Enter);
            // 
            // colDic_Order
            // 
            this.colDic_Order.Caption = "排序";
            this.colDic_Order.FieldName = "Dic_Order";
            this.colDic_Order.Name = "colDic_Order";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcSubject;
            this.gridView1.Name = "gridView1";
            // 
            // grcSelectedSubject
            // 
            this.grcSelectedSubject.Controls.Add(this.meSelectedSbject);
            this.grcSelectedSubject.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grcSelectedSubject.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grcSelectedSubject.Location = new System.Drawing.Point(2, 304);
            this.grcSelectedSubject.Name = "grcSelectedSubject";
            this.grcSelectedSubject.Size = new System.Drawing.Size(680, 127);
            this.grcSelectedSubject.TabIndex = 1;
            this.grcSelectedSubject.Text = "已选择诊疗科目";
            // 
            // meSelectedSbject
            // 
            this.meSelectedSbject.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.meSelectedSbject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meSelectedSbject.Location = new System.Drawing.Point(2, 21);
            this.meSelectedSbject.Name = "meSelectedSbject";
            this.meSelectedSbject.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.meSelectedSbject.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.meSelectedSbject.Properties.ReadOnly = true;
            this.meSelectedSbject.Size = new System.Drawing.Size(676, 104);
            this.meSelectedSbject.TabIndex = 0;
            // 
            // grcSpecialties
            // 
            this.grcSpecialties.Controls.Add(this.meSpecialties);
            this.grcSpecialties.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grcSpecialties.Location = new System.Drawing.Point(2, 431);
            this.grcSpecialties.Name = "grcSpecialties";
            this.grcSpecialties.Size = new System.Drawing.Size(680, 114);
            this.grcSpecialties.TabIndex = 2;
            this.grcSpecialties.Text = "特殊医疗技术项目";
            // 
            // meSpecialties
            // 
            this.meSpecialties.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.meSpecialties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meSpecialties.Location = new System.Drawing.Point(2, 21);
            this.meSpecialties.Name = "meSpecialties";
            this.meSpecialties.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.meSpecialties.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.meSpecialties.Properties.ReadOnly = true;
            this.meSpecialties.Size = new System.Drawing.Size(676, 91);
            this.meSpecialties.TabIndex = 0;
            // 
            // pcLeft
            // 
            this.pcLeft.Controls.Add(this.gcFirstSubjct);
            this.pcLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pcLeft.Location = new System.Drawing.Point(0, 80);
            this.pcLeft.Name = "pcLeft";
            this.pcLeft.Size = new System.Drawing.Size(290, 547);
            this.pcLeft.TabIndex = 4;
            // 
            // gcFirstSubjct
            // 
            this.gcFirstSubjct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFirstSubjct.EmbeddedNavigator.Name = "";
            gridLevelNode1.RelationName = "Level1";
            this.gcFirstSubjct.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcFirstSubjct.Location = new System.Drawing.Point(2, 2);
            this.gcFirstSubjct.MainView = this.gvFirstSubject;
            this.gcFirstSubjct.Name = "gcFirstSubjct";
            this.gcFirstSubjct.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricbeStatus});
            this.gcFirstSubjct.Size = new System.Drawing.Size(286, 543);
            this.gcFirstSubjct.TabIndex = 0;
            this.gcFirstSubjct.TabStop = false;
            this.gcFirstSubjct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFirstSubject});
            // 
            // gvFirstSubject
            // 
            this.gvFirstSubject.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatus,
            this.colFirstKMDM,
            this.colFirstKMMC});
            this.gvFirstSubject.GridControl = this.gcFirstSubjct;
            this.gvFirstSubject.Name = "gvFirstSubject";
            this.gvFirstSubject.OptionsBehavior.Editable = false;
            this.gvFirstSubject.OptionsCustomization.AllowFilter = false;
            this.gvFirstSubject.OptionsCustomization.AllowGroup = false;
            this.gvFirstSubject.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvFirstSubject.OptionsView.ColumnAutoWidth = false;
            this.gvFirstSubject.OptionsView.ShowGroupPanel = false;
            this.gvFirstSubject.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvFirstSubject_FocusedRowChanged);
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.ColumnEdit = this.ricbeStatus;
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.AllowFocus = false;
            this.colStatus.OptionsColumn.AllowIncrementalSearch = false;
            this.colStatus.OptionsColumn.AllowMove = false;
            this.colStatus.OptionsColumn.AllowSize = false;
            this.colStatus.OptionsColumn.ShowCaption = false;
            this.colStatus.OptionsColumn.ShowInCustomizationForm = false;
            this.colStatus.OptionsFilter.AllowAutoFilter = false;
            this.colStatus.OptionsFilter.AllowFilter = false;
            this.colStatus.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 0;
            this.colStatus.Width = 28;
            // 
            // ricbeStatus
            // 
            this.ricbeStatus.AllowGrayed = true;
            this.ricbeStatus.AutoHeight = false;
            this.ricbeStatus.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.ricbeStatus.Name = "ricbeStatus";
            this.ricbeStatus.PictureChecked = ((System.Drawing.Image)(resources.GetObject("ricbeStatus.PictureChecked")));
            this.ricbeStatus.PictureGrayed = ((System.Drawing.Image)(resources.GetObject("ricbeStatus.PictureGrayed")));
            this.ricbeStatus.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("ricbeStatus.PictureUnchecked")));
            this.ricbeStatus.ValueChecked = 2;
            this.ricbeStatus.ValueGrayed = 1;
            this.ricbeStatus.ValueUnchecked = 0;
            // 
            // colFirstKMDM
            // 
            this.colFirstKMDM.AppearanceCell.Options.UseTextOptions = true;
            this.colFirstKMDM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colFirstKMDM.AppearanceHeader.Options.UseTextOptions = true;
            this.colFirstKMDM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFirstKMDM.Caption = "代码";
            this.colFirstKMDM.FieldName = "Dic_Code";
            this.colFirstKMDM.Name = "colFirstKMDM";
            this.colFirstKMDM.OptionsColumn.AllowEdit = false;
            this.colFirstKMDM.OptionsColumn.AllowFocus = false;
            this.colFirstKMDM.Visible = true;
            this.colFirstKMDM.VisibleIndex = 1;
            this.colFirstKMDM.Width = 50;
            // 
            // colFirstKMMC
            // 
            this.colFirstKMMC.AppearanceCell.Options.UseTextOptions = true;
            this.colFirstKMMC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colFirstKMMC.AppearanceHeader.Options.UseTextOptions = true;
            this.colFirstKMMC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFirstKMMC.Caption = "科目名称";
            this.colFirstKMMC.FieldName = "Dic_Name";
            this.colFirstKMMC.Name = "colFirstKMMC";
            this.colFirstKMMC.OptionsColumn.AllowEdit = false;
            this.colFirstKMMC.OptionsColumn.AllowFocus = false;
            this.colFirstKMMC.Visible = true;
            this.colFirstKMMC.VisibleIndex = 2;
            this.colFirstKMMC.Width = 178;
            // 
            // FormSelectZLSubject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 665);
            this.Controls.Add(this.pcClient);
            this.Controls.Add(this.pcLeft);
            this.Controls.Add(this.pcTop);
            this.Controls.Add(this.pcBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectZLSubject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "诊疗科目选择";
            this.Load += new System.EventHandler(this.FormSelectZLSubject_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSelectZLSubject_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pcBottom)).EndInit();
            this.pcBottom.ResumeLayout(false);
            this.pcBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcTop)).EndInit();
            this.pcTop.ResumeLayout(false);
            this.pcTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcClient)).EndInit();
            this.pcClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkXuanZe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riteNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSelectedSubject)).EndInit();
            this.grcSelectedSubject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meSelectedSbject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSpecialties)).EndInit();
            this.grcSpecialties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meSpecialties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcLeft)).EndInit();
            this.pcLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFirstSubjct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFirstSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbeStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pcBottom;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.PanelControl pcTop;
        private DevExpress.XtraEditors.PanelControl pcClient;
        private DevExpress.XtraGrid.GridControl gcSubject;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSubject;
        private DevExpress.XtraGrid.Columns.GridColumn colcheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkXuanZe;
        private DevExpress.XtraGrid.Columns.GridColumn colkmdm;
        private DevExpress.XtraGrid.Columns.GridColumn colkmmc;
        private DevExpress.XtraGrid.Columns.GridColumn colnote;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl grcSelectedSubject;
        private DevExpress.XtraEditors.MemoEdit meSelectedSbject;
        private DevExpress.XtraEditors.GroupControl grcSpecialties;
        private DevExpress.XtraEditors.MemoEdit meSpecialties;
        private DevExpress.XtraEditors.PanelControl pcLeft;
        private DevExpress.XtraGrid.GridControl gcFirstSubjct;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFirstSubject;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstKMDM;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstKMMC;
        private DevExpress.XtraEditors.LabelControl lOperationTip;
        private DevExpress.XtraEditors.LabelControl lTip;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteNote;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ricbeStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDic_Depose_Desc;
        private DevExpress.XtraGrid.Columns.GridColumn colDic_Order;
    }
}
