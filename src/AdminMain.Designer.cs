namespace Gartetix.GartetixX.Admin
{
  partial class AdminMain
  {
    private System.ComponentModel.IContainer components;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer dockingContainer1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer();
      this.documentGroup = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup(this.components);
      this.documentPresenceMonitor = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
      this.documentDatabaseManagement = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
      this.documentUserManagement = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
      this.documentRightsControl = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
      this.documentProjectRights = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
      this.documentLaptopLocks = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
      this.documentDefaultEntities = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
      this.documentApplicationSettings = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
      this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
      this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
      this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
      this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemLicenceInfo = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemExitApplication = new DevExpress.XtraBars.BarButtonItem();
      this.barEditItemDatabaseStatus = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      this.barStaticItemUserName = new DevExpress.XtraBars.BarStaticItem();
      this.barStaticItemLicenceString = new DevExpress.XtraBars.BarStaticItem();
      this.barStaticItemCurrentVersion = new DevExpress.XtraBars.BarStaticItem();
      this.ribbonPagePresenceMonitor = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageApplicationSettings = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageDatabaseManagement = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageUserGroups = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageRightsControl = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageLaptopLocks = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageDefaultEntities = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageNotificationAndOwnership = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.documentNotificationsAndOwnership = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.documentGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentPresenceMonitor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentDatabaseManagement)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentUserManagement)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentRightsControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentProjectRights)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentLaptopLocks)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentDefaultEntities)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentApplicationSettings)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentNotificationsAndOwnership)).BeginInit();
      this.SuspendLayout();
      // 
      // documentGroup
      // 
      this.documentGroup.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document[] {
            this.documentPresenceMonitor,
            this.documentDatabaseManagement,
            this.documentUserManagement,
            this.documentRightsControl,
            this.documentProjectRights,
            this.documentLaptopLocks,
            this.documentDefaultEntities,
            this.documentApplicationSettings,
            this.documentNotificationsAndOwnership});
      // 
      // documentPresenceMonitor
      // 
      this.documentPresenceMonitor.Caption = "Presence Monitor";
      this.documentPresenceMonitor.ControlName = "documentPresenceMonitor";
      this.documentPresenceMonitor.FloatLocation = new System.Drawing.Point(520, 130);
      this.documentPresenceMonitor.FloatSize = new System.Drawing.Size(888, 444);
      // 
      // documentDatabaseManagement
      // 
      this.documentDatabaseManagement.Caption = "Manage Database";
      this.documentDatabaseManagement.ControlName = "documentDatabaseManagement";
      this.documentDatabaseManagement.FloatLocation = new System.Drawing.Point(644, 130);
      this.documentDatabaseManagement.FloatSize = new System.Drawing.Size(888, 444);
      // 
      // documentUserManagement
      // 
      this.documentUserManagement.Caption = "Users & Groups";
      this.documentUserManagement.ControlName = "documentUserManagement";
      // 
      // documentRightsControl
      // 
      this.documentRightsControl.Caption = "General Rights";
      this.documentRightsControl.ControlName = "documentCentralRights";
      this.documentRightsControl.FloatLocation = new System.Drawing.Point(906, 131);
      this.documentRightsControl.FloatSize = new System.Drawing.Size(888, 444);
      // 
      // documentProjectRights
      // 
      this.documentProjectRights.Caption = "Project Rights";
      this.documentProjectRights.ControlName = "documentProjectRights";
      // 
      // documentLaptopLocks
      // 
      this.documentLaptopLocks.Caption = "Laptop Locks";
      this.documentLaptopLocks.ControlName = "documentLaptopLocks";
      // 
      // documentDefaultEntities
      // 
      this.documentDefaultEntities.Caption = "Default Projects & Collections";
      this.documentDefaultEntities.ControlName = "documentDefaultEntities";
      // 
      // documentApplicationSettings
      // 
      this.documentApplicationSettings.Caption = "App Settings";
      this.documentApplicationSettings.ControlName = "documentApplicationSettings";
      // 
      // documentManager
      // 
      this.documentManager.ContainerControl = this;
      this.documentManager.RibbonAndBarsMergeStyle = DevExpress.XtraBars.Docking2010.Views.RibbonAndBarsMergeStyle.Always;
      this.documentManager.View = this.tabbedView;
      this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView});
      // 
      // tabbedView
      // 
      this.tabbedView.DocumentGroupProperties.ShowTabHeader = false;
      this.tabbedView.DocumentGroups.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup[] {
            this.documentGroup});
      this.tabbedView.DocumentProperties.AllowClose = false;
      this.tabbedView.DocumentProperties.AllowFloat = false;
      this.tabbedView.DocumentProperties.AllowFloatOnDoubleClick = false;
      this.tabbedView.DocumentProperties.ShowPinButton = false;
      this.tabbedView.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.documentUserManagement,
            this.documentProjectRights,
            this.documentLaptopLocks,
            this.documentRightsControl,
            this.documentDatabaseManagement,
            this.documentPresenceMonitor,
            this.documentDefaultEntities,
            this.documentApplicationSettings,
            this.documentNotificationsAndOwnership});
      dockingContainer1.Element = this.documentGroup;
      this.tabbedView.RootContainer.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainer1});
      this.tabbedView.ShowDockGuidesOnPressingShift = DevExpress.Utils.DefaultBoolean.False;
      this.tabbedView.ShowDocumentSelectorMenuOnCtrlAltDownArrow = DevExpress.Utils.DefaultBoolean.False;
      this.tabbedView.UseDocumentSelector = DevExpress.Utils.DefaultBoolean.False;
      this.tabbedView.QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.tabbedView_QueryControl);
      // 
      // ribbonControl
      // 
      this.ribbonControl.ApplicationButtonDropDownControl = this.applicationMenu;
      this.ribbonControl.ExpandCollapseItem.Id = 0;
      this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.barEditItemDatabaseStatus,
            this.barButtonItemExitApplication,
            this.barStaticItemUserName,
            this.barStaticItemLicenceString,
            this.barStaticItemCurrentVersion,
            this.barButtonItemAbout,
            this.barButtonItemLicenceInfo});
      this.ribbonControl.Location = new System.Drawing.Point(0, 0);
      this.ribbonControl.MaxItemId = 10;
      this.ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
      this.ribbonControl.Name = "ribbonControl";
      this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPagePresenceMonitor,
            this.ribbonPageApplicationSettings,
            this.ribbonPageDatabaseManagement,
            this.ribbonPageUserGroups,
            this.ribbonPageRightsControl,
            this.ribbonPageLaptopLocks,
            this.ribbonPageDefaultEntities,
            this.ribbonPageNotificationAndOwnership});
      this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
      this.ribbonControl.ShowToolbarCustomizeItem = false;
      this.ribbonControl.Size = new System.Drawing.Size(1014, 126);
      this.ribbonControl.StatusBar = this.ribbonStatusBar;
      this.ribbonControl.Toolbar.ShowCustomizeItem = false;
      this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
      this.ribbonControl.SelectedPageChanging += new DevExpress.XtraBars.Ribbon.RibbonPageChangingEventHandler(this.ribbonControl_SelectedPageChanging);
      this.ribbonControl.Merge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbonControl_Merge);
      // 
      // applicationMenu
      // 
      this.applicationMenu.ItemLinks.Add(this.barButtonItemAbout);
      this.applicationMenu.ItemLinks.Add(this.barButtonItemLicenceInfo);
      this.applicationMenu.ItemLinks.Add(this.barButtonItemExitApplication);
      this.applicationMenu.Name = "applicationMenu";
      this.applicationMenu.Ribbon = this.ribbonControl;
      // 
      // barButtonItemAbout
      // 
      this.barButtonItemAbout.Caption = "About";
      this.barButtonItemAbout.Id = 8;
      this.barButtonItemAbout.ImageOptions.SvgImage = Gartetix.GartetixX.Resources.SvgResources.About;
      this.barButtonItemAbout.Name = "barButtonItemAbout";
      this.barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbout_ItemClick);
      // 
      // barButtonItemLicenceInfo
      // 
      this.barButtonItemLicenceInfo.Caption = "Lincence";
      this.barButtonItemLicenceInfo.Id = 9;
      this.barButtonItemLicenceInfo.ImageOptions.SvgImage = Gartetix.GartetixX.Resources.SvgResources.LicenceInfo;
      this.barButtonItemLicenceInfo.Name = "barButtonItemLicenceInfo";
      this.barButtonItemLicenceInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLicenceInfo_ItemClick);
      // 
      // barButtonItemExitApplication
      // 
      this.barButtonItemExitApplication.Caption = "Exit Application";
      this.barButtonItemExitApplication.Description = "Closes the application securly";
      this.barButtonItemExitApplication.Id = 4;
      this.barButtonItemExitApplication.ImageOptions.SvgImage = Gartetix.GartetixX.Resources.SvgResources.ExitApp;
      this.barButtonItemExitApplication.Name = "barButtonItemExitApplication";
      this.barButtonItemExitApplication.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExitApplication_ItemClick);
      // 
      // barEditItemDatabaseStatus
      // 
      this.barEditItemDatabaseStatus.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.barEditItemDatabaseStatus.Caption = "Database Status";
      this.barEditItemDatabaseStatus.Edit = this.repositoryItemPictureEdit1;
      this.barEditItemDatabaseStatus.Id = 3;
      this.barEditItemDatabaseStatus.MergeOrder = 10;
      this.barEditItemDatabaseStatus.Name = "barEditItemDatabaseStatus";
      this.barEditItemDatabaseStatus.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
      this.barEditItemDatabaseStatus.UseEditorPadding = false;
      // 
      // repositoryItemPictureEdit1
      // 
      this.repositoryItemPictureEdit1.AnimatedImageLoopMode = DevExpress.Utils.AnimatedImageLoopMode.Infinite;
      this.repositoryItemPictureEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
      this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.repositoryItemPictureEdit1.SvgImageSize = new System.Drawing.Size(16, 16);
      // 
      // barStaticItemUserName
      // 
      this.barStaticItemUserName.Caption = "User.Name(1)";
      this.barStaticItemUserName.Id = 5;
      this.barStaticItemUserName.Name = "barStaticItemUserName";
      // 
      // barStaticItemLicenceString
      // 
      this.barStaticItemLicenceString.Caption = "AA-BB-CC";
      this.barStaticItemLicenceString.Id = 6;
      this.barStaticItemLicenceString.Name = "barStaticItemLicenceString";
      // 
      // barStaticItemCurrentVersion
      // 
      this.barStaticItemCurrentVersion.Caption = "1.0.0.0";
      this.barStaticItemCurrentVersion.Id = 7;
      this.barStaticItemCurrentVersion.Name = "barStaticItemCurrentVersion";
      // 
      // ribbonPagePresenceMonitor
      // 
      this.ribbonPagePresenceMonitor.Name = "ribbonPagePresenceMonitor";
      this.ribbonPagePresenceMonitor.Text = "Presence Monitor";
      // 
      // ribbonPageApplicationSettings
      // 
      this.ribbonPageApplicationSettings.Name = "ribbonPageApplicationSettings";
      this.ribbonPageApplicationSettings.Text = "App Setting";
      // 
      // ribbonPageDatabaseManagement
      // 
      this.ribbonPageDatabaseManagement.Name = "ribbonPageDatabaseManagement";
      this.ribbonPageDatabaseManagement.Text = "Manage Database";
      // 
      // ribbonPageUserGroups
      // 
      this.ribbonPageUserGroups.Name = "ribbonPageUserGroups";
      this.ribbonPageUserGroups.Text = "Users & Groups";
      // 
      // ribbonPageRightsControl
      // 
      this.ribbonPageRightsControl.Name = "ribbonPageRightsControl";
      this.ribbonPageRightsControl.Text = "Rights Control";
      // 
      // ribbonPageLaptopLocks
      // 
      this.ribbonPageLaptopLocks.Name = "ribbonPageLaptopLocks";
      this.ribbonPageLaptopLocks.Text = "Laptop Locks";
      // 
      // ribbonPageDefaultEntities
      // 
      this.ribbonPageDefaultEntities.Name = "ribbonPageDefaultEntities";
      this.ribbonPageDefaultEntities.Text = "Default Projects & Collections";
      // 
      // ribbonStatusBar
      // 
      this.ribbonStatusBar.AutoUpdateMergedBars = DevExpress.Utils.DefaultBoolean.True;
      this.ribbonStatusBar.ItemLinks.Add(this.barEditItemDatabaseStatus);
      this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemUserName);
      this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemLicenceString);
      this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemCurrentVersion);
      this.ribbonStatusBar.Location = new System.Drawing.Point(0, 557);
      this.ribbonStatusBar.Name = "ribbonStatusBar";
      this.ribbonStatusBar.Ribbon = this.ribbonControl;
      this.ribbonStatusBar.Size = new System.Drawing.Size(1014, 27);
      // 
      // ribbonPage2
      // 
      this.ribbonPage2.Name = "ribbonPage2";
      this.ribbonPage2.Text = "ribbonPage2";
      // 
      // ribbonPageNotificationAndOwnership
      // 
      this.ribbonPageNotificationAndOwnership.Name = "ribbonPageNotificationAndOwnership";
      this.ribbonPageNotificationAndOwnership.Text = "Notifications & Ownership";
      // 
      // ribbonPage3
      // 
      this.ribbonPage3.Name = "ribbonPage3";
      this.ribbonPage3.Text = "ribbonPage3";
      // 
      // documentNotificationsAndOwnership
      // 
      this.documentNotificationsAndOwnership.Caption = "Notifications & Ownership";
      this.documentNotificationsAndOwnership.ControlName = "documentNotificationsAndOwnership";
      // 
      // AdminMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.ClientSize = new System.Drawing.Size(1014, 584);
      this.Controls.Add(this.ribbonStatusBar);
      this.Controls.Add(this.ribbonControl);
      this.MinimumSize = new System.Drawing.Size(100, 48);
      this.Name = "AdminMain";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Admin Main";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AdminMain_FormClosing);
      this.Load += new System.EventHandler(this.AdminMain_Load);
      ((System.ComponentModel.ISupportInitialize)(this.documentGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentPresenceMonitor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentDatabaseManagement)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentUserManagement)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentRightsControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentProjectRights)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentLaptopLocks)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentDefaultEntities)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentApplicationSettings)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentNotificationsAndOwnership)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
    private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView;
    private DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup;
    private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document documentPresenceMonitor;
    private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document documentDatabaseManagement;
    private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document documentUserManagement;
    private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document documentRightsControl;
    private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document documentProjectRights;
    private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document documentLaptopLocks;
    private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document documentDefaultEntities;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPagePresenceMonitor;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageUserGroups;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageDatabaseManagement;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageRightsControl;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageLaptopLocks;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageDefaultEntities;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
    private DevExpress.XtraBars.BarEditItem barEditItemDatabaseStatus;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
    private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
    private DevExpress.XtraBars.BarButtonItem barButtonItemExitApplication;
    private DevExpress.XtraBars.BarStaticItem barStaticItemUserName;
    private DevExpress.XtraBars.BarStaticItem barStaticItemLicenceString;
    private DevExpress.XtraBars.BarStaticItem barStaticItemCurrentVersion;
    private DevExpress.XtraBars.BarButtonItem barButtonItemAbout;
    private DevExpress.XtraBars.BarButtonItem barButtonItemLicenceInfo;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageApplicationSettings;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
    private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document documentApplicationSettings;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageNotificationAndOwnership;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
    private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document documentNotificationsAndOwnership;
  }
}
