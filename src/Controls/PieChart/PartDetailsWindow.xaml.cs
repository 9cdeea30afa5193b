/*
 * Shows and edits one wheel area in its own window. The caller assigns Data before showing the
 * window; when the window loads, that object becomes the DataContext, so the window's bindings
 * work on it directly. Escape and the close button close the window, and the full-version button
 * opens the website.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Xaml;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Diagnostics;
using System.Windows.Markup;
using WheelOfLife;
using WheelOfLife.DataClasses;
using WheelOfLife.Properties;
namespace WheelOfLife.Controls.PieChart
{
	/// <summary>
	/// Interaction logic for PartDetailsWindow.xaml
	/// </summary>

	public partial class PartDetailsWindow : System.Windows.Window
	{
		/// <summary>
		/// Read only once, in Window_Loaded; a value assigned after the window has loaded does not
		/// change the DataContext.
		/// </summary>
		public WheelArea Data
		{
			get
			{
				return _partOfWheel;
			}
			set
			{
				_partOfWheel = value;
			}
		}

		/// <summary>
		/// Defaults to an empty area, so the window has something to bind to even if the caller
		/// never sets Data.
		/// </summary>
		private WheelArea _partOfWheel = new WheelArea();

		public PartDetailsWindow()
		{
			InitializeComponent();
		}

		private void buttonCloseWindow_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			this.DataContext = Data;
			// Puts the caret in the target text box so the user can type a goal straight away.
			Keyboard.Focus(this.textYourTarget);
		}
		private void buttonAddTarget_Click(object sender, RoutedEventArgs e)
		{
			if (String.IsNullOrWhiteSpace(textYourTarget.Text)) return;
			Data.Goals.Add(new Goal() { Name = textYourTarget.Text });
			textYourTarget.Text = "";
		}
		private void buttonEditTarget_Click(object sender, RoutedEventArgs e)
		{
			Goal goal = listOfTargets.SelectedItem as Goal;
			if (goal == null || String.IsNullOrWhiteSpace(textYourTarget.Text)) return;
			goal.Name = textYourTarget.Text;
			// Goal raises no change event, so the rows are rebuilt to show the new name.
			listOfTargets.Items.Refresh();
		}

		private void listOfTargets_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			Goal goal = listOfTargets.SelectedItem as Goal;
			if (goal != null) textYourTarget.Text = goal.Name;
		}

		private void listOfTargets_KeyUp(object sender, KeyEventArgs e)
		{
			Goal goal = listOfTargets.SelectedItem as Goal;
			if (Key.Delete == e.Key && goal != null) Data.Goals.Remove(goal);
		}
		private void textYourTarget_KeyUp(object sender, KeyEventArgs e)
		{
			if (Key.Enter == e.Key) buttonAddTarget_Click(sender, e);
		}

		private void listenToKeyDownEvents(object sender, KeyEventArgs e)
		{
			// Wired to KeyDown in the XAML, so Escape closes the window as soon as the key is
			// pressed.
			if (Key.Escape == e.Key) this.Close();
		}

		private void Window_Closed(object sender, EventArgs e)
		{
			Data.SortGoals();
		}
		private void buttonGetFullVersion_Click(object sender, RoutedEventArgs e)
		{
			// Launch failures are ignored, as in the about box.
			try
			{
				System.Diagnostics.Process.Start(WheelOfLife.Properties.Resources.WebSiteUrl);
			}
			catch (Exception)
			{
				// do nothing
			}
		}
	}
}
