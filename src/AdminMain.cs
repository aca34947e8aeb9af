/*
 * Hosts the admin tool's main window: a tabbed document view with tab headers and the document
 * selector turned off, so the ribbon pages are the only way to switch documents. Each document's
 * content control is built in tabbedView_QueryControl when the view asks for it, and then kept in
 * a field. The constructor localizes captions, then SetMode either narrows the window to database
 * management or, in normal mode, may drop the laptop locks page. SetDatabaseIcon is handed to
 * every content control as a callback that updates the status-bar database icon. Page changes,
 * closing and exiting are all held back while the rights control or database management reports
 * unsaved changes.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Skins.XtraForm;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.DragEngine;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Gartetix.GartetixX.AdminTools;
using Gartetix.GartetixX.Data;
using Gartetix.GartetixX.Resources;
using Gartetix.GartetixX.StartUp;

namespace Gartetix.GartetixX.Admin
{
  public partial class AdminMain : XtraDialogForm
  {
    // -------------------------------------------
    // FIELD
    // -------------------------------------------
    private bool _databaseInitiationMode;

    /// <summary>
    /// Each control field stays null until tabbedView_QueryControl builds it for its document,
    /// which happens when that document is activated. Code that reads these fields either
    /// null-checks them or activates the document first.
    /// </summary>
    private AdminControls_PresenceMonitor _presenceMonitor;
    private AdminControls_DatabaseManagement _databaseManagement;
    private AdminControls_UserManagement _userManagement;
    private AdminControls_RightsControl _rightsControl;
    private AdminControls_LaptopLocks _laptopLocks;
    private AdminControls_DefaultEntities _defaultEntities;
    private AdminControls_ApplicationSettings _applicationSettings;
    private AdminControls_NotificationsAndOwnerships _notificationAndOwnerships;

    /// <summary>
    /// Set to true when the rights control is created, so the page switch that first shows it skips
    /// RefreshData; every later switch to that page reloads its data.
    /// </summary>
    private bool _initializing;

    /// <summary>
    /// InitializeComponent must run first because every later call touches designer-created items.
    /// _databaseInitiationMode must be set before SetMode and SetStaticBarInfo, since both branch
    /// on it. The status icon starts as Good.
    /// </summary>
    public AdminMain(bool aDatabaseInitiationMode = false)
    {
      InitializeComponent();
      InitializeLanguage();

      Icon = Properties.Resources.icon_v2_admintool;

      _databaseInitiationMode = aDatabaseInitiationMode;

      SetDatabaseIcon(DatabaseAvailability.Good);
      SetMode();
      SetStaticBarInfo();
    }

    /// <summary>
    /// Replaces the designer's captions with resource strings looked up by key. It sets only the
    /// texts listed here, and the document captions keep their designer values.
    /// </summary>
    private void InitializeLanguage()
    {
      Text = Localization.ProLocalization.resMan.GetString("AdminMain");

      barButtonItemExitApplication.Caption = Localization.ProLocalization.resMan.GetString("ExitAdministration");
      barButtonItemExitApplication.Description = Localization.ProLocalization.resMan.GetString("ExitAdministrationSafely");
      barButtonItemAbout.Caption = Localization.ProLocalization.resMan.GetString("About");
      barButtonItemAbout.Description = Localization.ProLocalization.resMan.GetString("AboutDescription");
      barButtonItemLicenceInfo.Caption = Localization.ProLocalization.resMan.GetString("LicenceInfo");
      barButtonItemLicenceInfo.Description = Localization.ProLocalization.resMan.GetString("LicenceInfoDescription");


      ribbonPagePresenceMonitor.Text = Localization.ProLocalization.resMan.GetString("PresenceMonitor");
      ribbonPageApplicationSettings.Text = Localization.ProLocalization.resMan.GetString("AppSettings");
      ribbonPageDatabaseManagement.Text = Localization.ProLocalization.resMan.GetString("DatabaseManagement");
      ribbonPageUserGroups.Text = Localization.ProLocalization.resMan.GetString("UsersAndGroups");
      ribbonPageRightsControl.Text = Localization.ProLocalization.resMan.GetString("RightsControl");
      ribbonPageLaptopLocks.Text = Localization.ProLocalization.resMan.GetString("LaptopAndMobile");
      ribbonPageDefaultEntities.Text = Localization.ProLocalization.resMan.GetString("DefaultProjectsCollections");
      ribbonPageNotificationAndOwnership.Text = Localization.ProLocalization.resMan.GetString("NotificationsAndOwnership");
    }

    /// <summary>
    /// Supplies a CustomFormPainter built with this form's LookAndFeel to draw the form border.
    /// </summary>
    protected override FormPainter CreateFormBorderPainter()
    {
      return new CustomFormPainter(this, LookAndFeel);
    }

    // -------------------------------------------
    // MODE
    // -------------------------------------------
    private void SetMode()
    {
      // Failures are logged, not rethrown, so the window still opens, possibly only partly set up.
      try
      {
        // The status items are hidden because SetStaticBarInfo leaves them unfilled in this mode.
        // The ribbon pages are only hidden, not removed, and ribbonControl_SelectedPageChanging
        // cancels them anyway.
        if (_databaseInitiationMode)
        {
          // Databse initiation: only the DatabaseManagement is enabled 

          documentManager.View.Controller.Activate(documentDatabaseManagement);

          barStaticItemUserName.Visibility = BarItemVisibility.Never;
          barStaticItemLicenceString.Visibility = BarItemVisibility.Never;
          barStaticItemCurrentVersion.Visibility = BarItemVisibility.Never;

          documentManager.View.Documents.Remove(documentPresenceMonitor);
          documentManager.View.Documents.Remove(documentApplicationSettings);
          documentManager.View.Documents.Remove(documentUserManagement);
          documentManager.View.Documents.Remove(documentRightsControl);
          documentManager.View.Documents.Remove(documentLaptopLocks);
          documentManager.View.Documents.Remove(documentDefaultEntities);
          documentManager.View.Documents.Remove(documentNotificationsAndOwnership);

          ribbonPagePresenceMonitor.Visible = false;
          ribbonPageApplicationSettings.Visible = false;
          ribbonPageUserGroups.Visible = false;
          ribbonPageRightsControl.Visible = false;
          ribbonPageLaptopLocks.Visible = false;
          ribbonPageDefaultEntities.Visible = false;
          ribbonPageNotificationAndOwnership.Visible = false;
        }
        else
        {
          // Normal mode, LaptopLocks disabled if hosting user or local database or not an installed app
          if (RightsManager.IsHostingUser || RightsManager.IsLocalDatabase || !RightsManager.AppIsLocallyInstalled)
          {
            // The document and its ribbon page are both removed, so
            // ribbonControl_SelectedPageChanging can never be asked to show laptop locks.
            documentManager.View.Documents.Remove(documentLaptopLocks);
            ribbonControl.Pages.Remove(ribbonPageLaptopLocks);
          }
          // Activating the presence monitor makes the view query its control, so _presenceMonitor
          // is set from the start in normal mode.
          documentManager.View.Controller.Activate(documentPresenceMonitor);
        }
      }
      catch (Exception e)
      {
        RightsManager.UserEnvironment.Log(Log.ErrorLogLevel.Error, this, "Error while setting mode.", e);
      }
    }

    private void LoadData()
    {
    }

    private void FillControls()
    {
    }

    private void SetStaticBarInfo()
    {
      if (!_databaseInitiationMode)
      {
        // Formats as name and ID, for example user "admin" with ID 7 gives "admin(7)".
        barStaticItemUserName.Caption = $"{RightsManager.UserEnvironment.CurrentUser.UserName}({RightsManager.UserEnvironment.CurrentUser.UserID})";
        // If no licence file is loaded, both parts fall back to text, giving "NULL - NULL".
        barStaticItemLicenceString.Caption =
          $"{(LicenceX.LicenceStaticTools.sLicenceXFile != null ? LicenceX.LicenceStaticTools.sLicenceXFile.CompanyShort : "NULL")} - {(LicenceX.LicenceStaticTools.sLicenceXFile != null ? LicenceX.LicenceStaticTools.sLicenceXFile.LicenceNumber : "NULL")}";
        barStaticItemCurrentVersion.Caption = Application.ProductVersion;
      }
    }

    /// <summary>
    /// The update runs through this form's SynchronizedInvoke. The method returns true whatever the
    /// input. Bad shows the waiting image, Unavailable shows the error image, and Good or any other
    /// value shows the SVG database icon.
    /// </summary>
    public bool SetDatabaseIcon(DatabaseAvailability aAction)
    {
      this.SynchronizedInvoke(() =>
      {
        switch (aAction)
        {
          case DatabaseAvailability.Bad:
            barEditItemDatabaseStatus.EditValue = Properties.Resources.waiting_icon;
            break;
          case DatabaseAvailability.Unavailable:
            barEditItemDatabaseStatus.EditValue = Properties.Resources.error_icon_transparent;
            break;
          case DatabaseAvailability.Good:
          default:
            barEditItemDatabaseStatus.EditValue = SvgResources.Database;
            break;
        }

        // Repaints the status item so the new EditValue appears at once.
        barEditItemDatabaseStatus.Refresh();
      }
      );
      return true;
    }

    private void Open_AboutScreen()
    {
      FormAbout frm = new FormAbout();

      frm.StartPosition = FormStartPosition.CenterScreen;
      frm.ShowDialog(this);
      // ShowDialog returns when the dialog closes, so the form is disposed explicitly.
      frm.Dispose();
    }

    private void Open_LicenceStampDialog()
    {
      // Opened modeless and owned by this form, with its top-left corner placed at the cursor
      // position, and it is not disposed here.
      Form frm = new LicenceStampDialog();
      frm.StartPosition = FormStartPosition.Manual;
      frm.Location = Cursor.Position; //center in current mouse position
      frm.Show(this);
    }

    // used in Close and Mode change
    private bool CheckForUnsavedChanges()
    {
      // Both checks always run, with no early exit, so each control can react even when the first
      // one fails. The method returns false if either control reports changes that block leaving.
      // Controls that were never opened are skipped.
      bool checkResult = true;
      if (_rightsControl != null)
      {
        if (!_rightsControl.CheckForUnsavedChanges(true, true, true))
        {
          checkResult = false;
        }
      }
      if (_databaseManagement != null)
      {
        if (!_databaseManagement.CheckForUnsavedChanges(RightsManager.UserEnvironment))
        {
          checkResult = false;
        }
      }
      return checkResult;
    }
    

    // -------------------------------------------
    // EVENT METHODS
    // -------------------------------------------
    private void tabbedView_QueryControl(object sender, DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs e)
    {
      // Documents are matched by ControlName. documentRightsControl's ControlName is
      // "documentCentralRights", which still matches because both sides read the property. A
      // document with no branch here, such as documentProjectRights, gets no control. Each control
      // receives SetDatabaseIcon as its status callback.
      if (e.Document.ControlName == documentPresenceMonitor.ControlName)
      {
        _presenceMonitor = new AdminControls_PresenceMonitor(true, SetDatabaseIcon);
        _presenceMonitor.Name = "Tab_PresenceMonitor";
        e.Control = _presenceMonitor;
      }
      else if (e.Document.ControlName == documentApplicationSettings.ControlName)
      {
        _applicationSettings = new AdminControls_ApplicationSettings(SetDatabaseIcon);
        _applicationSettings.Name = "Tab_ApplicationSettings";
        e.Control = _applicationSettings;
      }
      else if (e.Document.ControlName == documentDatabaseManagement.ControlName)
      {
        _databaseManagement = new AdminControls_DatabaseManagement(SetDatabaseIcon, _databaseInitiationMode);
        _databaseManagement.Name = "Tab_ManageDatabase";
        e.Control = _databaseManagement;
      }
      else if (e.Document.ControlName == documentUserManagement.ControlName)
      {
        _userManagement = new AdminControls_UserManagement(SetDatabaseIcon);
        _userManagement.Name = "Tab_UsersAndGroups";
        e.Control = _userManagement;
      }
      else if (e.Document.ControlName == documentRightsControl.ControlName)
      {
        // Set before the control exists, so the page-change handler that activated this document
        // treats the visit as the first one.
        _initializing = true;
        _rightsControl = new AdminControls_RightsControl(true, SetDatabaseIcon, 0);
        _rightsControl.Name = "Tab_CentralRights";
        e.Control = _rightsControl;
      }
      else if (e.Document.ControlName == documentLaptopLocks.ControlName)
      {
        _laptopLocks = new AdminControls_LaptopLocks(true, SetDatabaseIcon);
        _laptopLocks.Name = "Tab_LaptopLocks";
        e.Control = _laptopLocks;
      }
      else if (e.Document.ControlName == documentDefaultEntities.ControlName)
      {
        _defaultEntities = new AdminControls_DefaultEntities(true, SetDatabaseIcon);
        _defaultEntities.Name = "Tab_DefaultEntities";
        e.Control = _defaultEntities;
      }
      else if (e.Document.ControlName == documentNotificationsAndOwnership.ControlName)
      {
        _notificationAndOwnerships = new AdminControls_NotificationsAndOwnerships(SetDatabaseIcon);
        _notificationAndOwnerships.Name = "Tab_NotificationsAndOwnership";
        e.Control = _notificationAndOwnerships;
      }
    }
    
    private void ribbonControl_SelectedPageChanging(object sender, RibbonPageChangingEventArgs e)
    {
      // Unsaved rights changes block every page change, including a switch to the rights page
      // itself.
      if (_rightsControl != null && !_rightsControl.CheckForUnsavedChanges(true, true, true))
      {
        e.Cancel = true;
        return;
      }

      // Each branch activates the page's document first, which builds its control if needed, and
      // then focuses it. That order is why the field is not null when SetFocus runs.
      if ((e.Page == ribbonPagePresenceMonitor) && !_databaseInitiationMode)
      {
        documentManager.View.Controller.Activate(documentPresenceMonitor);
        _presenceMonitor.SetFocus();
      } 
      else if ((e.Page == ribbonPageApplicationSettings) && !_databaseInitiationMode)
      {
        documentManager.View.Controller.Activate(documentApplicationSettings);
        _applicationSettings.SetFocus();
      }
      else if (e.Page == ribbonPageDatabaseManagement)
      {
        documentManager.View.Controller.Activate(documentDatabaseManagement);
        _databaseManagement.SetFocus();
      }
      else if ((e.Page == ribbonPageUserGroups) && !_databaseInitiationMode)
      {
        documentManager.View.Controller.Activate(documentUserManagement);
        _userManagement.SetFocus();
      }
      else if ((e.Page == ribbonPageRightsControl) && !_databaseInitiationMode)
      {
        documentManager.View.Controller.Activate(documentRightsControl);
        // First visit after creation: the flag is true, the refresh is skipped, and the flag is
        // cleared. On any later visit the flag is false, so RefreshData(true) runs.
        if (!_initializing)
        {
          _rightsControl.RefreshData(true);
        }
        _initializing = false; // next load should be normal
        _rightsControl.SetFocus();
      }
      else if ((e.Page == ribbonPageLaptopLocks) && !_databaseInitiationMode)
      {
        documentManager.View.Controller.Activate(documentLaptopLocks);
        _laptopLocks.SetFocus();
      }
      else if ((e.Page == ribbonPageDefaultEntities) && !_databaseInitiationMode)
      {
        // Unlike the other branches, this one and the notifications branch do not call SetFocus on
        // their control.
        documentManager.View.Controller.Activate(documentDefaultEntities);
      }
      else if ((e.Page == ribbonPageNotificationAndOwnership) && !_databaseInitiationMode)
      {
        documentManager.View.Controller.Activate(documentNotificationsAndOwnership);
      }
      else
      {
        // Covers every guarded page while in database initiation mode, and any page not listed
        // above, so the selection stays where it was.
        e.Cancel = true;
      }
    }

    private void barButtonItemExitApplication_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Exits only when CheckForUnsavedChanges returns true, and otherwise does nothing.
      if (CheckForUnsavedChanges())
      {
        Application.Exit();
      }
    }

    private void barButtonItemAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Open_AboutScreen();
    }

    private void barButtonItemLicenceInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Open_LicenceStampDialog();
    }

    private void ribbonControl_Merge(object sender, RibbonMergeEventArgs e)
    {

    }

    private void AdminMain_Load(object sender, EventArgs e)
    {

    }

    private void AdminMain_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The close is cancelled whenever CheckForUnsavedChanges returns false, so the window stays
      // open.
      e.Cancel = ! CheckForUnsavedChanges();
    }
  }
}
