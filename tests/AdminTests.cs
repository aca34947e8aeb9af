/*
 * Integration tests that run the admin program's Main in-process against a local PostgreSQL
 * database. Before each test the constructor rewrites a test ini file and resets the schema, and
 * afterwards Dispose kills the task manager helper process. RunProgram pumps the program with
 * timers that record each new modal form, hand the admin window to a callback and then close every
 * form, so Main returns. Tests read private fields of the window by reflection through Field, and
 * check captions, pages, icons and log lines. Parallel runs are disabled because all tests share
 * the ini file, the log file, the database and WinForms Application state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using Gartetix.GartetixX.Admin;
using Gartetix.GartetixX.AdminTools;
using Gartetix.GartetixX.Data;
using Gartetix.GartetixX.Localization;
using Gartetix.GartetixX.Log;
using Gartetix.GartetixX.Log.ErrorLogger;
using Gartetix.GartetixX.Resources;
using Gartetix.GartetixX.Tools;
using Npgsql;
using Xunit;
using Timer = System.Windows.Forms.Timer;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gartetix.GartetixX.Admin.Tests
{
	/// <summary>
	/// Runs the program as it starts, against the PostgreSQL database gartetix_test on this machine.
	/// </summary>
	public class AdminTests : IDisposable
	{
		/// <summary>
		/// Default connection used by UseSettings; a test overrides it only to point at an
		/// unreachable port.
		/// </summary>
		private const string cConnection = "Host=localhost;Username=gartetix;Password=gartetix;Database=gartetix_test";
		private static readonly string sDirectory = AppDomain.CurrentDomain.BaseDirectory;
		/// <summary>
		/// Taken from AdminMain's assembly so it matches the version caption in the status bar and
		/// the About dialog.
		/// </summary>
		private static readonly string sVersion = typeof(AdminMain).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts with no log file,
		/// default settings and a freshly initiated schema.
		/// </summary>
		public AdminTests()
		{
			File.Delete(StaticLogger.LogFile);
			UseSettings();
			ResetDatabase(true);
		}

		public void Dispose()
		{
			// pkill matches the full command line, so the helper started by a run is ended and the
			// next test's run has to launch it again.
			Process.Start("pkill", "-f GartetixXTaskmanager.exe").WaitForExit();
		}

		private static void UseSettings(string aUser = "admin", string aLocalDatabase = "0", string aConnection = cConnection)
		{
			IniTools.sIniFile = Path.Combine(sDirectory, "test.ini");
			// With defaults this writes ConnectionString=cConnection, LocalDatabase=0 and
			// User=admin; passing aUser "" leaves "User=" empty, which the first test expects to
			// count as incomplete settings.
			File.WriteAllText(IniTools.sIniFile, $"[Database]\nConnectionString={aConnection}\nLocalDatabase={aLocalDatabase}\n[Login]\nUser={aUser}\n");
		}

		/// <summary>
		/// Drops the schema, initiates it again through the program if asked, then runs aSql.
		/// </summary>
		private static void ResetDatabase(bool aInitiate, string aSql = null)
		{
			using (Database database = new Database())
			{
				// Both tables go, so with aInitiate false the program meets an empty database and
				// opens initiation mode.
				using (NpgsqlCommand drop = database.CreateCommand("DROP TABLE IF EXISTS users, database_info"))
					drop.ExecuteNonQuery();
				if (aInitiate)
					database.InitiateFromSchema();
				// aSql runs after initiation so it can change the rows just created, e.g. setting
				// the version to 2.
				if (aSql != null)
					using (NpgsqlCommand command = database.CreateCommand(aSql))
						command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Runs Program.Main. Each modal window it opens is recorded as "Type: caption: texts"; the
		/// admin window is handed to aWhileShown first; then each is closed.
		/// </summary>
		private static List<string> RunProgram(Action<AdminMain> aWhileShown = null)
		{
			// seen keeps a form from being recorded and handled twice by later ticks or by other
			// timers.
			List<Form> seen = new List<Form>();
			List<string> shown = new List<string>();
			List<Timer> timers = new List<Timer>();
			Exception failure = null;
			// Ticks of a WinForms timer run on the UI thread inside whichever message loop is
			// pumping, so the main loop or a nested modal loop.
			void Watch()
			{
				Timer timer = new Timer { Interval = 50 };
				timers.Add(timer);
				timer.Tick += (sender, e) =>
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().Where(each => each.Modal && !seen.Contains(each)).ToList())
					{
						seen.Add(form);
						shown.Add($"{form.GetType().Name}: {form.Text}: {string.Join(" ", form.Controls.Cast<Control>().Select(control => control.Text))}");
						// Starts another timer so that modal dialogs opened while this handler is
						// still running, such as one shown by a click inside aWhileShown, are also
						// found and closed.
						Watch();
						// A failure is stored rather than thrown from Tick, so the form is still
						// closed, Main returns and the failure is rethrown at the end.
						try
						{
							if (form is AdminMain main)
								aWhileShown?.Invoke(main);
						}
						catch (Exception ex)
						{
							failure = ex;
						}
						form.Close();
						// If Close leaves the form shown, for example because its closing was
						// cancelled, Dispose removes it so its modal loop ends.
						if (form.Visible)
							form.Dispose();
					}
				};
				timer.Start();
			}
			Watch();
			// Program and its Main are not public, so reflection calls Main with no arguments;
			// this blocks until every window it opened has closed.
			typeof(AdminMain).Assembly.GetType("Gartetix.GartetixX.Admin.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
			// Application.Exit leaves a quit message that would end the next test's message loop.
			Application.DoEvents();
			// Without disposal these timers would keep ticking into the next test's message loop.
			timers.ForEach(timer => timer.Dispose());
			if (failure != null)
				throw new Exception("Failed while the window was shown.", failure);
			// When a callback is given the admin window must have appeared, or the assertions
			// inside the callback would never have run.
			Assert.True(aWhileShown == null || seen.Any(form => form is AdminMain), "The admin window did not open.");
			return shown;
		}

		private static T Field<T>(object aOwner, string aName)
		{
			// A field name that is not found makes GetField return null and GetValue throw; a
			// wrong T throws on the cast.
			return (T)aOwner.GetType().GetField(aName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(aOwner);
		}

		[Fact]
		public void StartWithoutCompleteSettingsShowsTheMessageAndExits()
		{
			UseSettings(aUser: "");
			// The missing-arguments message must be the only modal form; StartsWith is used
			// because the control texts follow the caption.
			Assert.StartsWith($"MessageBoxForm: {ProLocalization.resManError.GetString("NotEnoughArguments")}:", Assert.Single(RunProgram()));
		}

		[Fact]
		public void SettingsAreCompleteOnlyWithAnExistingFileHoldingConnectionAndUser()
		{
			Assert.True(IniTools.CheckParameterComplete());
			// Each key is written under the wrong section, so neither is found and the settings
			// count as incomplete.
			File.WriteAllText(IniTools.sIniFile, $"[Database]\nUser=admin\n[Login]\nConnectionString={cConnection}\n");
			Assert.False(IniTools.CheckParameterComplete());
			IniTools.sIniFile = Path.Combine(sDirectory, "missing.ini");
			Assert.False(IniTools.CheckParameterComplete());
		}

		[Fact]
		public void ProgramStartsTheTaskManagerOnceAndFailsForAnUnknownUser()
		{
			Assert.Null(SystemTools.OpenProcessIfNotRunning("Missing.exe", sDirectory, true, false));
			UseSettings(aUser: "nobody");
			// Two separate mono processes, so the second finds the helper started by the first;
			// the unknown user then makes each launch fail and log it.
			for (int run = 0; run < 2; run++)
				Process.Start(new ProcessStartInfo("mono", $"GartetixXAdmin.exe {IniTools.sIniFile}") { WorkingDirectory = sDirectory, UseShellExecute = false }).WaitForExit();
			string log = File.ReadAllText(StaticLogger.LogFile);
			Assert.Contains("GartetixTaskManager launched.", log);
			Assert.Contains("GartetixTaskManager was already running.", log);
			Assert.Contains("User nobody not found.", log);
		}

		[Fact]
		public void UnreachableDatabaseFailsTheLaunchWithTheCauseLogged()
		{
			UseSettings(aConnection: "Host=localhost;Port=1;Username=gartetix;Password=gartetix;Database=gartetix_test");
			// Port 1 gives no connection, so no modal form opens at all and the cause is only
			// logged.
			Assert.Empty(RunProgram());
			Assert.Contains("Database unreachable.", File.ReadAllText(StaticLogger.LogFile));
			Assert.Equal(DatabaseAvailability.Unavailable, Database.GetAvailability());
		}

		[Fact]
		public void LaunchOpensTheWindowWithUserLicenceAndVersion()
		{
			string[] status = null;
			// Captions are read inside the callback, while the window is still open.
			RunProgram(main => status = new[] { "barStaticItemUserName", "barStaticItemLicenceString", "barStaticItemCurrentVersion" }.Select(name => Field<BarStaticItem>(main, name).Caption).ToArray());
			// "NULL - NULL" follows from the licence stub, whose loaded licence is always null.
			Assert.Equal(new[] { "admin(1)", "NULL - NULL", sVersion }, status);
		}

		[Fact]
		public void OtherDatabaseVersionShowsTheMigrationProblem()
		{
			// A version other than the program's own makes it show only the error message instead
			// of the admin window.
			ResetDatabase(true, "UPDATE database_info SET version = 2");
			Assert.StartsWith($"MessageBoxForm: {ProLocalization.resMan.GetString("Error")}:", Assert.Single(RunProgram()));
		}

		[Fact]
		public void EmptyDatabaseOpensInitiationModeThatInitiatesTheDatabase()
		{
			ResetDatabase(false);
			RunProgram(main =>
			{
				RibbonControl ribbon = Field<RibbonControl>(main, "ribbonControl");
				BarEditItem status = Field<BarEditItem>(main, "barEditItemDatabaseStatus");
				RibbonPage database = Field<RibbonPage>(main, "ribbonPageDatabaseManagement");
				Assert.Equal(new[] { database }, ribbon.Pages.Where(page => page.Visible));
				Assert.Equal(new[] { "documentProjectRights", "documentDatabaseManagement" }.Select(name => Field<BaseDocument>(main, name)), Field<DocumentManager>(main, "documentManager").View.Documents);
				Assert.Equal(BarItemVisibility.Never, Field<BarStaticItem>(main, "barStaticItemUserName").Visibility);
				// The presence page is hidden in initiation mode, so even if the change is not
				// cancelled the getter falls back to the first visible page, the database page.
				ribbon.SelectedPage = Field<RibbonPage>(main, "ribbonPagePresenceMonitor");
				Assert.Same(database, ribbon.SelectedPage);
				Assert.Same(Properties.Resources.waiting_icon, status.EditValue);
				// Clicking the single button of the database management control initiates the
				// schema and turns the status icon from waiting to the database icon.
				Field<AdminControls_DatabaseManagement>(main, "_databaseManagement").Controls.OfType<Button>().Single().PerformClick();
				Assert.Same(SvgResources.Database, status.EditValue);
			});
			Assert.Equal(DatabaseAvailability.Good, Database.GetAvailability());
		}

		[Fact]
		public void PagesCreateTheirTabOnFirstVisitAndRefreshTheRightsTabLater()
		{
			RunProgram(main =>
			{
				RibbonControl ribbon = Field<RibbonControl>(main, "ribbonControl");
				BarEditItem status = Field<BarEditItem>(main, "barEditItemDatabaseStatus");
				Assert.True(Field<AdminControls_PresenceMonitor>(main, "_presenceMonitor").Visible);
				Assert.Contains(Field<RibbonPage>(main, "ribbonPageLaptopLocks"), ribbon.Pages);
				// The rights control is created only on the first visit to its page, so it is
				// still null here.
				Assert.Null(Field<AdminControls_RightsControl>(main, "_rightsControl"));
				RibbonPage rights = Field<RibbonPage>(main, "ribbonPageRightsControl");
				ribbon.SelectedPage = rights;
				Assert.True(Field<AdminControls_RightsControl>(main, "_rightsControl").Visible);
				Assert.False(Field<AdminControls_PresenceMonitor>(main, "_presenceMonitor").Visible);
				// Setting Unavailable gives the error icon; it stays while the presence page is
				// shown, and returning to the rights page replaces it with the database icon.
				main.SetDatabaseIcon(DatabaseAvailability.Unavailable);
				ribbon.SelectedPage = Field<RibbonPage>(main, "ribbonPagePresenceMonitor");
				Assert.Same(Properties.Resources.error_icon_transparent, status.EditValue);
				ribbon.SelectedPage = rights;
				Assert.Same(SvgResources.Database, status.EditValue);
				Assert.Same(rights, ribbon.SelectedPage);
			});
		}

		[Fact]
		public void LaptopPageAndDocumentAreRemovedForALocalDatabase()
		{
			// With LocalDatabase=1 the laptop locks page and its document must both be removed.
			UseSettings(aLocalDatabase: "1");
			bool laptopPageShown = true, laptopDocumentShown = true;
			RunProgram(main =>
			{
				laptopPageShown = Field<RibbonControl>(main, "ribbonControl").Pages.Contains(Field<RibbonPage>(main, "ribbonPageLaptopLocks"));
				laptopDocumentShown = Field<DocumentManager>(main, "documentManager").View.Documents.Contains(Field<BaseDocument>(main, "documentLaptopLocks"));
			});
			Assert.False(laptopPageShown);
			Assert.False(laptopDocumentShown);
		}

		[Fact]
		public void DatabaseIconIsSetFromAnotherThread()
		{
			object icon = null;
			RunProgram(main =>
			{
				// The worker thread sets the icon while this loop pumps messages, so a call
				// marshalled to the UI thread can run before the value is read; Bad ends up as the
				// waiting icon.
				Thread thread = new Thread(() => main.SetDatabaseIcon(DatabaseAvailability.Bad));
				thread.Start();
				while (thread.IsAlive)
					Application.DoEvents();
				icon = Field<BarEditItem>(main, "barEditItemDatabaseStatus").EditValue;
			});
			Assert.Same(Properties.Resources.waiting_icon, icon);
		}

		[Fact]
		public void ApplicationMenuOpensAboutAndLicenceDialogs()
		{
			LicenceStampDialog licence = null;
			Point cursor = Point.Empty;
			List<string> shown = RunProgram(main =>
			{
				Field<BarButtonItem>(main, "barButtonItemAbout").PerformClick();
				cursor = Cursor.Position;
				Field<BarButtonItem>(main, "barButtonItemLicenceInfo").PerformClick();
				// The licence dialog is found among the owned forms right after the click, so it
				// does not block, unlike the About dialog, which the watcher records as modal.
				licence = main.OwnedForms.OfType<LicenceStampDialog>().Single();
			});
			Assert.Contains($"FormAbout: {ProLocalization.resMan.GetString("About")}: GartetixX Admin {sVersion} OK", shown);
			// The licence dialog opens at the cursor position read just before its button was
			// clicked.
			Assert.Equal(cursor, licence.Location);
			Assert.Equal(ProLocalization.resMan.GetString("NoLicence"), licence.Controls[0].Text);
		}

		[Fact]
		public void ExitAndClosingEndTheWindowWhileNothingIsUnsaved()
		{
			bool closedByExit = false, closedByClosing = false;
			RunProgram(main =>
			{
				Field<BarButtonItem>(main, "barButtonItemExitApplication").PerformClick();
				// The exit button disposes the window, whereas Close at 513 only has to hide it.
				closedByExit = main.IsDisposed;
			});
			RunProgram(main =>
			{
				main.Close();
				closedByClosing = !main.Visible;
			});
			Assert.True(closedByExit);
			Assert.True(closedByClosing);
		}

		[Fact]
		public void BorderColourIsPaintedWhenSet()
		{
			// Resets the database with aSql, then reads the pixel at the middle of the window's
			// second row from the top, where the border colour is painted.
			Color Caption(string aSql)
			{
				ResetDatabase(true, aSql);
				Color caption = Color.Empty;
				RunProgram(main =>
				{
					using (Bitmap bitmap = new Bitmap(main.Width, main.Height))
					{
						main.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
						caption = bitmap.GetPixel(main.Width / 2, 2);
					}
				});
				return caption;
			}
			// '#FF0000' in app_border_color must appear as pure red; without it the same pixel
			// must not be red.
			Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), Caption("UPDATE database_info SET app_border_color = '#FF0000'").ToArgb());
			Assert.NotEqual(Color.FromArgb(255, 0, 0).ToArgb(), Caption(null).ToArgb());
		}

		[Fact]
		public void SavedSkinIsApplied()
		{
			// The skin stored on the user's row must become the default look and feel once the
			// program has run.
			ResetDatabase(true, "UPDATE users SET skin_style = 'Office 2019 Colorful'");
			RunProgram();
			Assert.Equal("Office 2019 Colorful", UserLookAndFeel.Default.SkinName);
		}

		[Fact]
		public void LoggersAppendLinesToTheLogFile()
		{
			StaticLogger.Log(ErrorLogLevel.Info, "Test", "first");
			// Expected format: level, then the source (a name or the full type name of the
			// caller), then the message, then the exception type and its message.
			RightsManager.UserEnvironment.Log(ErrorLogLevel.Error, this, "second", new InvalidOperationException("cause"));
			string[] lines = File.ReadAllLines(Path.Combine(sDirectory, "GartetixX.log"));
			Assert.EndsWith("Info Test: first", lines[0]);
			Assert.Contains($"Error {GetType().FullName}: second System.InvalidOperationException: cause", lines[1]);
		}
	}
}
