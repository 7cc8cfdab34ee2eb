/*
 * Checks Form1 on windows built by Open, which repeats the setup of its load handler. The tests
 * cover the half-width strip of the 3rd generation, the complemented angle display, the default
 * kerf when no settings are stored, and reading a file saved in inches into a metric width list.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Lamination_PRO;
using Microsoft.Win32;
using Xunit;

namespace LaminationPro.Tests
{
	/// <summary>
	/// The earlier main window, Form1, as Form1_Load leaves it without the modal splash and wizard:
	/// the width helpers made, the inch cut widths loaded with 5/8" chosen. The board has no strips,
	/// so it draws black and needs no species files.
	/// </summary>
	public class Form1Tests
	{
		private static Form1 Open(bool metric = false)
		{
			Form1 form = new Form1();
			form.CreateControl();
			Access.Set(form, "GetTheWidth", new GetWidth());
			Access.Set(form, "Trig", new Trigonometry());
			// IsMetric is set before LoadWidths so that the width list is filled in the matching
			// unit.
			form.IsMetric = metric;
			Access.Call(form, "LoadWidths");
			Access.Get<ComboBox>(form, "comboBoxCutWidth").SelectedIndex = 6;
			return form;
		}

		private static void Click(Form1 form, string menuItem)
		{
			Access.Get<MenuItem>(form, menuItem).PerformClick();
		}

		[Fact]
		public void The3rdGenerationIsCutInHalfWidthsWhenItsOwnCutPassesBothCentres()
		{
			using (Form1 form = Open())
			{
				bool[,] declineincline = Access.Get<bool[,]>(form, "declineincline");
				declineincline[2, 1] = true;
				Click(form, "menuItem1stGen");
				Click(form, "menuItem2ndGen");
				Click(form, "menuItem3rdGen");
				// The strip image is decoded from lamR2ndjpg, and its width is compared with
				// swidth2nd / 2 in integer division, so a width of 57 would expect 28.
				using (Image strip = Image.FromStream(Access.Get<MemoryStream>(form, "lamR2ndjpg")))
					Assert.Equal(Access.Get<int>(form, "swidth2nd") / 2, strip.Width);
			}
		}

		[Fact]
		public void WithAnglesFrom90TheSliderShowsTheComplementAndTheBoxTheAngle()
		{
			using (Form1 form = Open())
			{
				// With MoreThanZero false, a 30 degree cut shows as 30° in the box while the
				// slider sits at 90 − 30 = 60.
				Access.Set(form, "MoreThanZero", false);
				Click(form, "menuItemLam");
				Assert.Equal(60, Access.Get<TrackBar>(form, "trackBarDegrees").Value);
				Assert.Equal("30°", Access.Get<TextBox>(form, "textBoxDegrees").Text);
			}
		}

		[Fact]
		public void WithNoStoredSettingsTheDefaultKerfIsRead()
		{
			string[] names = new string[0];
			object[] values = new object[0];
			// Every value of the settings key is copied first, because the whole key is deleted
			// below so that none are stored.
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(FileTests.KeyName))
				if (key != null)
				{
					names = key.GetValueNames();
					values = Array.ConvertAll(names, n => key.GetValue(n));
				}
			// Passing false means no error is raised when the key is already missing.
			Registry.CurrentUser.DeleteSubKeyTree(FileTests.KeyName, false);
			try
			{
				using (Form1 form = Open())
					Assert.Equal("1/8\"", form.ReadRK("Kerf", "1/8\""));
			}
			finally
			{
				// Restoring in finally puts the values back even if the assertion fails, and
				// CreateSubKey remakes the key deleted above.
				using (RegistryKey key = Registry.CurrentUser.CreateSubKey(FileTests.KeyName))
					for (int i = 0; i < names.Length; i++)
						key.SetValue(names[i], values[i]);
			}
		}

		[Fact]
		public void AFileInInchesOpensWhileMetricWidthsAreListed()
		{
			string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".lam");
			try
			{
				using (Form1 form = Open())
				{
					Access.Set(form, "editingFileName", path);
					Access.Call(form, "Save");
				}
				// The board saved with the inch list and 5/8" chosen is read by a form listing
				// metric widths, and 18mm is expected to be selected.
				using (Form1 form = Open(true))
				{
					Access.Set(form, "editingFileName", path);
					Access.Call(form, "ReadXMLFile");
					Assert.Equal("18mm", Access.Get<ComboBox>(form, "comboBoxCutWidth").SelectedItem);
				}
			}
			finally
			{
				File.Delete(path);
			}
		}
	}
}
