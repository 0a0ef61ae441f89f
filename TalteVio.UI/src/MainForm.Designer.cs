namespace TalteVio.UI
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.InputGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.InputEdit = new DevExpress.XtraEditors.TextEdit();
            this.HistoryGroup = new DevExpress.XtraEditors.GroupControl();
            this.HistoryListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.MainBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.MainMenuBar = new DevExpress.XtraBars.Bar();
            this.FileMenu = new DevExpress.XtraBars.BarSubItem();
            this.ClearHistoryItem = new DevExpress.XtraBars.BarButtonItem();
            this.OptionsItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExitItem = new DevExpress.XtraBars.BarButtonItem();
            this.ViewMenu = new DevExpress.XtraBars.BarSubItem();
            this.FunctionsMenu = new DevExpress.XtraBars.BarSubItem();
            this.BasicOperationsMenu = new DevExpress.XtraBars.BarSubItem();
            this.TrigFunctionsMenu = new DevExpress.XtraBars.BarSubItem();
            this.LogFunctionsMenu = new DevExpress.XtraBars.BarSubItem();
            this.UserFunctionsMenu = new DevExpress.XtraBars.BarSubItem();
            this.ConversionsMenu = new DevExpress.XtraBars.BarSubItem();
            this.HelpMenu = new DevExpress.XtraBars.BarSubItem();
            this.AboutItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.InputGroupControl)).BeginInit();
            this.InputGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InputEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryGroup)).BeginInit();
            this.HistoryGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // InputGroupControl
            // 
            this.InputGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InputGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InputGroupControl.AppearanceCaption.Options.UseFont = true;
            this.InputGroupControl.Controls.Add(this.InputEdit);
            this.InputGroupControl.Location = new System.Drawing.Point(12, 402);
            this.InputGroupControl.Name = "InputGroupControl";
            this.InputGroupControl.Size = new System.Drawing.Size(616, 49);
            this.InputGroupControl.TabIndex = 0;
            this.InputGroupControl.Text = "&Input";
            // 
            // InputEdit
            // 
            this.InputEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InputEdit.EditValue = "";
            this.InputEdit.Location = new System.Drawing.Point(2, 22);
            this.InputEdit.Name = "InputEdit";
            this.InputEdit.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InputEdit.Properties.Appearance.Options.UseFont = true;
            this.InputEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.InputEdit.Size = new System.Drawing.Size(612, 23);
            this.InputEdit.TabIndex = 0;
            this.InputEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InputEdit_KeyUp);
            this.InputEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InputEdit_KeyDown);
            // 
            // HistoryGroup
            // 
            this.HistoryGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HistoryGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HistoryGroup.AppearanceCaption.Options.UseFont = true;
            this.HistoryGroup.Controls.Add(this.HistoryListBox);
            this.HistoryGroup.Location = new System.Drawing.Point(12, 30);
            this.HistoryGroup.Name = "HistoryGroup";
            this.HistoryGroup.Size = new System.Drawing.Size(616, 366);
            this.HistoryGroup.TabIndex = 1;
            this.HistoryGroup.Text = "&History";
            // 
            // HistoryListBox
            // 
            this.HistoryListBox.Appearance.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HistoryListBox.Appearance.Options.UseFont = true;
            this.HistoryListBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.HistoryListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HistoryListBox.Location = new System.Drawing.Point(2, 22);
            this.HistoryListBox.Name = "HistoryListBox";
            this.HistoryListBox.Size = new System.Drawing.Size(612, 342);
            this.HistoryListBox.TabIndex = 0;
            this.HistoryListBox.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.HistoryListBox_DrawItem);
            // 
            // MainBarManager
            // 
            this.MainBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.MainMenuBar});
            this.MainBarManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Functions", new System.Guid("ade44956-b2b7-405f-95ae-83a79ffaf41c"))});
            this.MainBarManager.DockControls.Add(this.barDockControlTop);
            this.MainBarManager.DockControls.Add(this.barDockControlBottom);
            this.MainBarManager.DockControls.Add(this.barDockControlLeft);
            this.MainBarManager.DockControls.Add(this.barDockControlRight);
            this.MainBarManager.Form = this;
            this.MainBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ViewMenu,
            this.FunctionsMenu,
            this.ConversionsMenu,
            this.FileMenu,
            this.HelpMenu,
            this.BasicOperationsMenu,
            this.TrigFunctionsMenu,
            this.LogFunctionsMenu,
            this.UserFunctionsMenu,
            this.ExitItem,
            this.AboutItem,
            this.ClearHistoryItem,
            this.OptionsItem});
            this.MainBarManager.MainMenu = this.MainMenuBar;
            this.MainBarManager.MaxItemId = 23;
            this.MainBarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // MainMenuBar
            // 
            this.MainMenuBar.BarName = "Main menu";
            this.MainMenuBar.DockCol = 0;
            this.MainMenuBar.DockRow = 0;
            this.MainMenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.MainMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.FileMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.ViewMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.FunctionsMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.ConversionsMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.HelpMenu)});
            this.MainMenuBar.OptionsBar.AllowQuickCustomization = false;
            this.MainMenuBar.OptionsBar.DrawDragBorder = false;
            this.MainMenuBar.OptionsBar.UseWholeRow = true;
            this.MainMenuBar.Text = "Main menu";
            // 
            // FileMenu
            // 
            this.FileMenu.Caption = "&File";
            this.FileMenu.Id = 12;
            this.FileMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ClearHistoryItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.OptionsItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExitItem, true)});
            this.FileMenu.Name = "FileMenu";
            // 
            // ClearHistoryItem
            // 
            this.ClearHistoryItem.Caption = "&Clear History";
            this.ClearHistoryItem.Id = 21;
            this.ClearHistoryItem.Name = "ClearHistoryItem";
            this.ClearHistoryItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ClearHistoryItem_ItemClick);
            // 
            // OptionsItem
            // 
            this.OptionsItem.Caption = "&Options...";
            this.OptionsItem.Id = 22;
            this.OptionsItem.Name = "OptionsItem";
            this.OptionsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OptionsItem_ItemClick);
            // 
            // ExitItem
            // 
            this.ExitItem.Caption = "E&xit";
            this.ExitItem.Id = 19;
            this.ExitItem.Name = "ExitItem";
            this.ExitItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExitItem_ItemClick);
            // 
            // ViewMenu
            // 
            this.ViewMenu.Caption = "&View";
            this.ViewMenu.Id = 1;
            this.ViewMenu.Name = "ViewMenu";
            // 
            // FunctionsMenu
            // 
            this.FunctionsMenu.Caption = "&Functions";
            this.FunctionsMenu.Id = 2;
            this.FunctionsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BasicOperationsMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.TrigFunctionsMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.LogFunctionsMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.UserFunctionsMenu, true)});
            this.FunctionsMenu.Name = "FunctionsMenu";
            // 
            // BasicOperationsMenu
            // 
            this.BasicOperationsMenu.Caption = "&Basic Operations";
            this.BasicOperationsMenu.Id = 14;
            this.BasicOperationsMenu.Name = "BasicOperationsMenu";
            // 
            // TrigFunctionsMenu
            // 
            this.TrigFunctionsMenu.Caption = "&Trig Functions";
            this.TrigFunctionsMenu.Id = 15;
            this.TrigFunctionsMenu.Name = "TrigFunctionsMenu";
            // 
            // LogFunctionsMenu
            // 
            this.LogFunctionsMenu.Caption = "&Log Functions";
            this.LogFunctionsMenu.Id = 16;
            this.LogFunctionsMenu.Name = "LogFunctionsMenu";
            // 
            // UserFunctionsMenu
            // 
            this.UserFunctionsMenu.Caption = "&User Functions";
            this.UserFunctionsMenu.Id = 18;
            this.UserFunctionsMenu.Name = "UserFunctionsMenu";
            // 
            // ConversionsMenu
            // 
            this.ConversionsMenu.Caption = "&Conversions";
            this.ConversionsMenu.Id = 3;
            this.ConversionsMenu.Name = "ConversionsMenu";
            // 
            // HelpMenu
            // 
            this.HelpMenu.Caption = "&Help";
            this.HelpMenu.Id = 13;
            this.HelpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.AboutItem)});
            this.HelpMenu.Name = "HelpMenu";
            // 
            // AboutItem
            // 
            this.AboutItem.Caption = "&About...";
            this.AboutItem.Id = 20;
            this.AboutItem.Name = "AboutItem";
            this.AboutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AboutItem_ItemClick);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 463);
            this.Controls.Add(this.HistoryGroup);
            this.Controls.Add(this.InputGroupControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Faux PowerToys Calculator";
            ((System.ComponentModel.ISupportInitialize)(this.InputGroupControl)).EndInit();
            this.InputGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InputEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryGroup)).EndInit();
            this.HistoryGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HistoryListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl InputGroupControl;
        private DevExpress.XtraEditors.TextEdit InputEdit;
        private DevExpress.XtraEditors.GroupControl HistoryGroup;
        private DevExpress.XtraEditors.ListBoxControl HistoryListBox;
        private DevExpress.XtraBars.BarManager MainBarManager;
        private DevExpress.XtraBars.Bar MainMenuBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem ViewMenu;
        private DevExpress.XtraBars.BarSubItem FunctionsMenu;
        private DevExpress.XtraBars.BarSubItem ConversionsMenu;
        private DevExpress.XtraBars.BarSubItem FileMenu;
        private DevExpress.XtraBars.BarSubItem HelpMenu;
        private DevExpress.XtraBars.BarSubItem BasicOperationsMenu;
        private DevExpress.XtraBars.BarSubItem TrigFunctionsMenu;
        private DevExpress.XtraBars.BarSubItem LogFunctionsMenu;
        private DevExpress.XtraBars.BarSubItem UserFunctionsMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem ExitItem;
        private DevExpress.XtraBars.BarButtonItem AboutItem;
        private DevExpress.XtraBars.BarButtonItem ClearHistoryItem;
        private DevExpress.XtraBars.BarButtonItem OptionsItem;
    }
}
