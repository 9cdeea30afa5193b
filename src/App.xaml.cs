/*
 * Sets up the application: it makes resource strings follow the current culture and installs a
 * last-chance handler for exceptions on the UI dispatcher. That handler flattens the exception and
 * up to three nested inner exceptions into a description and a stack trace, passes both to
 * CommonUtilities.ReportCrash, and then shuts the application down.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Xaml;
using WheelOfLife.Properties;

namespace WheelOfLife
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : System.Windows.Application
	{
		public App()
		{
			// Set in the constructor so that localized resources use the user's culture before any
			// window loads them.
			WheelOfLife.Properties.Resources.Culture = CultureInfo.CurrentCulture;
		}

		protected override void OnStartup(StartupEventArgs e)
		{
			// Registered before base.OnStartup runs.
			Current.DispatcherUnhandledException += this.Current_DispatcherUnhandledException;
			base.OnStartup(e);
		}

		private void Current_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
		{
			// A description reads like "[System.IO.IOException]Disk full", and each inner level
			// adds a line starting with " - ".
			String description = "[" + e.Exception.GetType().ToString() + "]" + e.Exception.Message;
			String stackTrace = e.Exception.StackTrace + "[Type: " + e.Exception.GetType().ToString() + "]";
			// Only three inner levels are followed; any exception nested deeper is left out of the
			// report.
			if ((e.Exception.InnerException != null))
			{
				description = description + "\r\n - [" + e.Exception.InnerException.GetType().ToString() + "] " + e.Exception.InnerException.Message;
				stackTrace = stackTrace + "\r\n - " + e.Exception.InnerException.StackTrace + "[Type: " + e.Exception.InnerException.GetType().ToString() + "]";
				if ((e.Exception.InnerException.InnerException != null))
				{
					description = description + "\r\n - [" + e.Exception.InnerException.InnerException.GetType().ToString() + "] " + e.Exception.InnerException.InnerException.Message;
					stackTrace = stackTrace + "\r\n - " + e.Exception.InnerException.InnerException.StackTrace + "[Type: " + e.Exception.InnerException.InnerException.GetType().ToString() + "]";
					if ((e.Exception.InnerException.InnerException.InnerException != null))
					{
						description = description + "\r\n - [" + e.Exception.InnerException.InnerException.InnerException.GetType().ToString() + "] " + e.Exception.InnerException.InnerException.InnerException.Message;
						stackTrace = stackTrace + "\r\n - " + e.Exception.InnerException.InnerException.InnerException.StackTrace + "[Type: " + e.Exception.InnerException.InnerException.InnerException.GetType().ToString() + "]";
					}
				}
			}
			CommonUtilities.ReportCrash(description, stackTrace);
			// Marked handled so that it is not rethrown; Shutdown follows the report, so the
			// application ends after any unhandled UI exception.
			e.Handled = true;
			System.Windows.Application.Current.Shutdown();
		}
	}
}
