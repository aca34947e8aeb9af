/*
 * Builds the administration tab controls on one base class that passes Database.GetAvailability()
 * to the host's database-icon callback as soon as a tab is constructed. The tab classes do nothing
 * beyond handing that callback to the base, with two exceptions. The rights tab reports the state
 * again on refresh. The database tab can create the schema from schema.sql and then reports the
 * resulting state.
 */
using System;
using System.Windows.Forms;
using Gartetix.GartetixX.Data;
using Gartetix.GartetixX.Localization;
using Gartetix.GartetixX.Log;

namespace Gartetix.GartetixX.AdminTools
{
  /// <summary>
  /// Base of the administration tabs: each reports the database availability when it is created.
  /// </summary>
  public class AdminControlBase : UserControl
  {
    /// <summary>
    /// Supplied by the host, and its bool result is ignored here. A null callback makes
    /// construction throw, because the base constructor invokes it at once.
    /// </summary>
    private readonly Func<DatabaseAvailability, bool> _setDatabaseIcon;

    public AdminControlBase(Func<DatabaseAvailability, bool> aSetDatabaseIcon)
    {
      _setDatabaseIcon = aSetDatabaseIcon;
      // This runs in the base constructor, before any derived constructor body. Each tab
      // construction therefore opens and closes its own connection, and an unreachable database is
      // reported as Unavailable rather than thrown.
      ReportDatabaseAvailability();
    }

    public void SetFocus()
    {
      Focus();
    }

    protected void ReportDatabaseAvailability()
    {
      _setDatabaseIcon(Database.GetAvailability());
    }
  }

  public class AdminControls_PresenceMonitor : AdminControlBase
  {
    public AdminControls_PresenceMonitor(bool aAdministration, Func<DatabaseAvailability, bool> aSetDatabaseIcon) : base(aSetDatabaseIcon) { }
  }

  public class AdminControls_ApplicationSettings : AdminControlBase
  {
    public AdminControls_ApplicationSettings(Func<DatabaseAvailability, bool> aSetDatabaseIcon) : base(aSetDatabaseIcon) { }
  }

  public class AdminControls_UserManagement : AdminControlBase
  {
    public AdminControls_UserManagement(Func<DatabaseAvailability, bool> aSetDatabaseIcon) : base(aSetDatabaseIcon) { }
  }

  public class AdminControls_LaptopLocks : AdminControlBase
  {
    public AdminControls_LaptopLocks(bool aAdministration, Func<DatabaseAvailability, bool> aSetDatabaseIcon) : base(aSetDatabaseIcon) { }
  }

  public class AdminControls_DefaultEntities : AdminControlBase
  {
    public AdminControls_DefaultEntities(bool aAdministration, Func<DatabaseAvailability, bool> aSetDatabaseIcon) : base(aSetDatabaseIcon) { }
  }

  public class AdminControls_NotificationsAndOwnerships : AdminControlBase
  {
    public AdminControls_NotificationsAndOwnerships(Func<DatabaseAvailability, bool> aSetDatabaseIcon) : base(aSetDatabaseIcon) { }
  }

  public class AdminControls_RightsControl : AdminControlBase
  {
    public AdminControls_RightsControl(bool aAdministration, Func<DatabaseAvailability, bool> aSetDatabaseIcon, int aUserGroupID) : base(aSetDatabaseIcon) { }

    /// <summary>
    /// Reloads the tab and reports the database availability again.
    /// </summary>
    public void RefreshData(bool aReload)
    {
      ReportDatabaseAvailability();
    }

    /// <summary>
    /// True while the tab holds no unsaved edit; it holds none.
    /// </summary>
    public bool CheckForUnsavedChanges(bool aGeneralRights, bool aProjectRights, bool aAsk)
    {
      return true;
    }
  }

  public class AdminControls_DatabaseManagement : AdminControlBase
  {
    /// <summary>
    /// In database initiation mode the tab offers one button that creates the schema.
    /// </summary>
    public AdminControls_DatabaseManagement(Func<DatabaseAvailability, bool> aSetDatabaseIcon, bool aDatabaseInitiationMode) : base(aSetDatabaseIcon)
    {
      // Outside initiation mode the tab stays empty.
      if (!aDatabaseInitiationMode)
        return;
      // AutoSize lets the button fit the localized text, whose length depends on the language.
      Button buttonInitiate = new Button { Text = ProLocalization.resMan.GetString("InitiateDatabase"), AutoSize = true };
      // Each click calls InitiateDatabase, which reports the resulting state whether or not the
      // schema creation succeeded.
      buttonInitiate.Click += (sender, e) => InitiateDatabase();
      Controls.Add(buttonInitiate);
    }

    /// <summary>
    /// True while the tab holds no unsaved edit; it holds none.
    /// </summary>
    public bool CheckForUnsavedChanges(UserEnvironment aUserEnvironment)
    {
      return true;
    }

    private void InitiateDatabase()
    {
      try
      {
        // Opening the connection inside the try means an unreachable server is logged as well. The
        // using block closes the connection before the state is read again.
        using (Database database = new Database())
          database.InitiateFromSchema();
      }
      catch (Exception e)
      {
        // The entry reaches StaticLogger under this control's full type name, with the exception
        // text appended.
        RightsManager.UserEnvironment.Log(ErrorLogLevel.Error, this, "Error while initiating the database.", e);
      }
      // This sits outside the try, so the icon is refreshed after success and failure alike. It
      // reads through a fresh connection, so a new schema whose version matches Database.cVersion
      // turns the icon Good.
      ReportDatabaseAvailability();
    }
  }
}
