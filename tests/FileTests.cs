/*
 * Round-trips board settings through a saved file and checks the recent files menu, on forms
 * opened by Board.Open. The constructor snapshots the MRU1 to MRU4 registry values and creates a
 * fresh folder under the temp path. Dispose writes that snapshot back, deleting any value that did
 * not exist before, and removes the folder with every file the tests saved in it. Tests can
 * therefore add recent files without changing what a user had stored.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lamination_PRO;
using Microsoft.Win32;
using Xunit;

namespace LaminationPro.Tests
{
	/// <summary>
	/// Saving, opening and the recent files list. Files go to a temporary folder; the recent
	/// files values in the registry are put back as they were.
	/// </summary>
	public class FileTests : IDisposable
	{
		internal const string KeyName = @"SOFTWARE\WOODTurner PRO, LLC\Lamination PRO";
		private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		/// <summary>
		/// Slot i holds the value named MRU(i + 1); null marks a value that was absent, which
		/// Dispose deletes rather than writes.
		/// </summary>
		private readonly object[] _mru = new object[4];

		public FileTests()
		{
			Directory.CreateDirectory(_dir);
			// CreateSubKey opens the key or makes it, so the snapshot also works where the key has
			// never been written.
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
				for (int i = 0; i < 4; i++)
					_mru[i] = key.GetValue("MRU" + (i + 1));
		}

		public void Dispose()
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
				for (int i = 0; i < 4; i++)
					if (_mru[i] == null)
						key.DeleteValue("MRU" + (i + 1), false);
					else
						key.SetValue("MRU" + (i + 1), _mru[i]);
			// The delete is recursive, so the .lam files the tests wrote go with the folder.
			Directory.Delete(_dir, true);
		}

		[Fact]
		public void SavedBoardOpensWithTheSameSettings()
		{
			string path = Path.Combine(_dir, "board.lam");
			using (LamPro form = Board.Open())
			{
				// Settings are spread over the strips, generations 1 and 2 and the disc view. Each
				// generation's angle and flop are set before its menu item is clicked, and the 2nd
				// generation is chosen last, which the reload checks as _gen.
				Access.Get<string[]>(form, "Species")[1] = "Cherry.jpg";
				Access.Get<bool[]>(form, "Rotate")[2] = true;
				Access.Get<ComboBox>(form, "_comboBoxCutWidth").SelectedIndex = 3;
				Access.Get<NumericUpDown>(form, "_upDownAngle1").Value = 40;
				Access.Get<MenuItem>(form, "_menuItem1StGen").PerformClick();
				Access.Get<NumericUpDown>(form, "_upDownAngle2").Value = 25;
				Access.Get<CheckBox>(form, "_checkBoxFlop1").Checked = true;
				Access.Get<MenuItem>(form, "_menuItem2NdGen").PerformClick();
				Access.Get<RadioButton>(form, "_radioButtonInc2").Checked = true;
				Access.Get<TextBox>(form, "_textBoxNotes").Text = "glue overnight";
				Access.Get<NumericUpDown>(form, "_upDownSegments").Value = 12;
				Access.Get<RadioButton>(form, "_radioButtonHalfRu").Checked = true;
				Access.Get<RadioButton>(form, "_radioButtonBoth").Checked = true;
				Access.Get<MenuItem>(form, "_menuItemDisc").PerformClick();
				// The save handler is given the target through _editingFileName, pointing into the
				// temporary folder.
				Access.Set(form, "_editingFileName", path);
				Access.Call(form, "menuItemSave_Click", null, EventArgs.Empty);
			}
			using (LamPro form = Board.Open())
			{
				Access.Set(form, "_editingFileName", path);
				// A fresh form reads the same path, and the true result of ReadXmlFile is asserted
				// before any value is checked.
				Assert.True((bool)Access.Call(form, "ReadXmlFile"));
				Assert.Equal("Cherry.jpg", Access.Get<string[]>(form, "Species")[1]);
				Assert.True(Access.Get<bool[]>(form, "Rotate")[2]);
				Assert.Equal(3, Access.Get<ComboBox>(form, "_comboBoxCutWidth").SelectedIndex);
				// The 40 entered in _upDownAngle1 is checked in _angle at index 1. Generation 2's
				// settings are checked both in their arrays and on their controls.
				Assert.Equal(40, Access.Get<int[]>(form, "_angle")[1]);
				Assert.Equal(25m, Access.Get<NumericUpDown>(form, "_upDownAngle2").Value);
				Assert.True(Access.Get<bool[]>(form, "Flop")[1]);
				Assert.True(Access.Get<CheckBox>(form, "_checkBoxFlop1").Checked);
				Assert.True(Access.Get<bool[]>(form, "Incline")[2]);
				Assert.True(Access.Get<RadioButton>(form, "_radioButtonInc2").Checked);
				Assert.Equal("glue overnight", Access.Get<TextBox>(form, "_textBoxNotes").Text);
				Assert.Equal(12m, Access.Get<NumericUpDown>(form, "_upDownSegments").Value);
				Assert.True(Access.Get<RadioButton>(form, "_radioButtonHalfRu").Checked);
				// The Both radio button is stored as the string "both", and the disc view comes
				// back as a pushed _btnDisc.
				Assert.Equal("both", Access.Get<string>(form, "_topBottomBoth"));
				Assert.Equal(2, Access.Get<int>(form, "_gen"));
				Assert.True(Access.Get<ToolBarButton>(form, "_btnDisc").Pushed);
			}
		}

		[Fact]
		public void CtrlXIsLeftToTheNotesInsteadOfExiting()
		{
			// Only the top menus and their direct items are searched, and none of those items may
			// use Ctrl+X.
			using (LamPro form = Board.Open())
				foreach (MenuItem menu in form.Menu.MenuItems)
					foreach (MenuItem item in menu.MenuItems)
						Assert.NotEqual(Shortcut.CtrlX, item.Shortcut);
		}

		[Fact]
		public void ChosenRecentFileOpens()
		{
			string path = Path.Combine(_dir, "other.lam");
			using (LamPro form = Board.Open())
			{
				// Numstrips 3 is the marker: the second form only has it if the chosen recent file
				// was actually read.
				Access.Set(form, "Numstrips", 3);
				Access.Set(form, "_editingFileName", path);
				Access.Call(form, "Save");
			}
			using (LamPro form = Board.Open())
			{
				// Saving put the path at the head of the recent list, so item 0 opens it, and the
				// title then carries its file name.
				Access.Get<MenuItem>(form, "_mnuFileMru").MenuItems[0].PerformClick();
				Assert.Equal(3, Access.Get<int>(form, "Numstrips"));
				Assert.Equal("Lamination PRO - other.lam", form.Text);
			}
		}

		[Fact]
		public void RecentFilesAreNewestFirstWithoutRepeatsAndKeptBetweenRuns()
		{
			MruMenu mru = new MruMenu(new MenuItem(), null);
			// There are six adds, with c repeated. After e the list is e, d, c, b, with a dropped
			// because there are only four slots. The second c then moves to the front instead of
			// appearing twice, giving c, e, d, b.
			foreach (string name in new[] { "a", "b", "c", "d", "e", "c" })
				mru.Add(Path.Combine(_dir, name + ".lam"));
			MenuItem menu = new MenuItem();
			// This MruMenu gets nothing added, so the names in menu can only come from what the
			// first one kept.
			new MruMenu(menu, null);
			Assert.Equal(new[] { "c", "e", "d", "b" }, menu.MenuItems.Cast<MenuItem>().Select(item => Path.GetFileNameWithoutExtension(item.Text)));
		}
	}
}
