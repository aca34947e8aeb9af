/*
 * Starts the admin application by setting DPI mode, visual styles, a dark DevExpress skin and the
 * default font size. It then checks the startup parameters and tries to start the task manager
 * process. Control then passes to a Launcher, whose LaunchStateUpdated event decides whether the
 * AdminMain dialog is shown.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using Gartetix.GartetixX.Data;
using Gartetix.GartetixX.Log;
using Gartetix.GartetixX.Log.ErrorLogger;
using Gartetix.GartetixX.Localization;
using Gartetix.GartetixX.StartUp;
using Gartetix.GartetixX.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gartetix.GartetixX.Admin
{
	internal static class Program
	{
		private static Launcher _launcher;
		/// <summary>
		/// Guards CleanUp so unsubscribing, closing and disposing the launcher happen at most once.
		/// </summary>
		private static bool _cleanUpDone;
		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.SetHighDpiMode(HighDpiMode.SystemAware);
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			BonusSkins.Register();
			SkinManager.EnableFormSkins();
			DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Visual Studio 2013 Dark");
			WindowsFormsSettings.DefaultFont = new Font(WindowsFormsSettings.DefaultFont.FontFamily, 8.25F);
			// On incomplete parameters Main returns before any launcher exists, so the event
			// handler and CleanUp never run.
			if (!IniTools.CheckParameterComplete())
			{
				MessageBox.Show(ProLocalization.resManError.GetString("NotEnoughApplicationArguments"), ProLocalization.resManError.GetString("NotEnoughArguments"));
				Application.Exit();
				return;
			}

			#region Try open TaskManager
			string appPath = Application.StartupPath;
			// The result has three states, each only logged: true for launched now, false for
			// already running, null for not launchable. Startup continues in every case.
			bool? bLaunched = SystemTools.OpenProcessIfNotRunning(@"GartetixXTaskmanager.exe", appPath, true, false);
			if (bLaunched != null)
			{
				if (bLaunched.Value)
					StaticLogger.Log(ErrorLogLevel.Info, "GartetixX Launch", "GartetixTaskManager launched.");
				else
					StaticLogger.Log(ErrorLogLevel.Info, "GartetixX Launch", "GartetixTaskManager was already running.");
			}
			else
				StaticLogger.Log(ErrorLogLevel.Info, "GartetixX Launch", "GartetixTaskManager could not be launched.");
			#endregion

			_launcher = new Launcher(GartetixApplicationFamily.SyvaNex);
			// The handler is subscribed before Init so that state changes raised during Init reach
			// it.
			_launcher.LaunchStateUpdated += Startup_LaunchStateUpdated;
			_launcher.Init();
		}
		private static void Startup_LaunchStateUpdated(object? sender, LaunchStateEventArgs e)
		{
			// Only OkToRun and MigrationProblem are acted on; any other status is ignored.
			if (e.Status == LaunchState.OkToRun)
			{

				AdminMain main = new AdminMain(_launcher.SpecialLaunchMode == ApplicationSpecialLaunchMode.Installation);
				Message.GartetixDefs.MainForm = main;
				SettingsManager.GetSkinStyle(LoginManager.UserSettings);
				try
				{
					// The launcher is detached and disposed before the modal dialog opens. An
					// exception from CleanUp or ShowDialog is logged and the application exits.
					CleanUp();
					main.ShowDialog();
				}
				catch (Exception ex)
				{
					StaticLogger.Log(ErrorLogLevel.Error, "Gartetix.GartetixX.Ui.Program", "Error", ex);
					Application.Exit();
				}
			}
			else
			{
				if (e.Status == LaunchState.MigrationProblem)
				{
					MessageBox.Show(ProLocalization.resMan.GetString("NotificMigrationProblems"), ProLocalization.resMan.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					Application.Exit();
					return;
				}
			}
		}
		private static void CleanUp()
		{
			if (!_cleanUpDone)
			{
				_launcher.LaunchStateUpdated -= Startup_LaunchStateUpdated;
				_launcher.CloseLauncher();
				_launcher.Dispose();
				_cleanUpDone = true;
			}
		}
	}
}
