/*
 * Starts the server configuration window. It loads server settings from an XML file beside the
 * executable and applies a stored UI language unless it is "SystemDefault". It then routes
 * UI-thread exceptions to an error box and runs the main form with those settings.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Raltanex.MyRepositoryServerConfig;
using Raltanex.MyRepository;
using Raltanex.MyRepository.Utils;
using Raltanex.MyRepository.Utils.Exceptions;
using Raltanex.MyRepositoryServerConfig.Properties;
using System.Globalization;
using System.Drawing;
using System.IO;

namespace MyRepositoryServerConfig
{
	static class Program
	{
		/// <summary>
		/// Point d'entrée principal de l'application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Stays null if loading the settings throws, and MainForm then receives null.
			ServerSettings serverSettings = null;
			// A failed settings load skips the language step below, and a bad culture name is
			// ignored.
			try
			{
				serverSettings = new ServerSettings(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "ServerSettings.xml"));
				if (Settings.Default.CurrentLanguage != "SystemDefault")
				{
					Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Raltanex.MyRepositoryServerConfig.Properties.Settings.Default.CurrentLanguage);
					Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Raltanex.MyRepositoryServerConfig.Properties.Settings.Default.CurrentLanguage);
					Application.CurrentCulture = new System.Globalization.CultureInfo(Raltanex.MyRepositoryServerConfig.Properties.Settings.Default.CurrentLanguage);
				}
			}
			catch { }
			// Registered before Application.Run so exceptions on the message loop reach this
			// handler.
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm(serverSettings));
		}

		static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			MessageBoxUtils.ErrorOk(ExceptionUtils.AddInnerMessages(e.Exception));
		}

	}
}
