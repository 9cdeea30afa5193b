/*
 * Runs the about box: it shows the version of the WheelOfLife assembly, opens the website when the
 * link text is clicked, and closes on Escape or the OK button.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Input;
using System.Xaml;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Diagnostics;
using System.Windows.Markup;
using WheelOfLife;
using WheelOfLife.Properties;

namespace WheelOfLife
{
	/// <summary>
	/// Interaction logic for AboutWindow.xaml
	/// </summary>
	public partial class AboutWindow : System.Windows.Window
	{
		public AboutWindow()
		{
			InitializeComponent();
			// Loads the assembly by name and reads the version from the metadata of its file on
			// disk.
			System.Version version = System.Reflection.AssemblyName.GetAssemblyName(System.Reflection.Assembly.Load("WheelOfLife").Location).Version;
			versionText.Text = version.ToString();
		}
		private void textbloclinkSite_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			// Errors from launching the URL are swallowed, so a failed launch leaves the about box
			// open with no message.
			try
			{
				System.Diagnostics.Process.Start(WheelOfLife.Properties.Resources.WebSiteUrl);
			}
			catch (Exception)
			{
				// do nothing
			}
		}
		private void ListenToKeyUpEvents(object sender, KeyEventArgs e)
		{
			if (Key.Escape == e.Key) this.Close();
		}
		private void buttonOkay_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}
	}
}
