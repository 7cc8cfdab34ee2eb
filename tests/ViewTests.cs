/*
 * Drives the main window through its menus, toolbar handler and controls, then checks the picture
 * box's image pixel by pixel along with labels, status panels and fields. Menu items are clicked
 * with PerformClick, and toolbar buttons go through the toolbar's click handler. Some check boxes
 * also have their handler called after Checked is set. Actions that open dialogs run through
 * AnswerDialogs, which answers each modal form from a timer. Most checks compare renderings before
 * and after a change with Rows, or test known pixels around the middle at (400, 300).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lamination_PRO;
using Xunit;

namespace LaminationPro.Tests
{
	/// <summary>
	/// The views and actions of the main window, on Board's 5-strip board with a 5/8" cut width at
	/// 52 pixels per inch: the cut is 32 px, the 1st generation repeats every 64 px.
	/// </summary>
	public class ViewTests
	{
		private static void Click(LamPro form, string menuItem)
		{
			Access.Get<MenuItem>(form, menuItem).PerformClick();
		}

		private static void ToolBar(LamPro form, string button)
		{
			ToolBarButton b = Access.Get<ToolBarButton>(form, button);
			// ToolBarButton has no PerformClick, so the toolbar's handler is called with event
			// args naming the button.
			Access.Call(form, "toolBar_ButtonClick", null, new ToolBarButtonClickEventArgs(b));
		}

		private static Bitmap Picture(LamPro form)
		{
			return (Bitmap)Access.Get<PictureBox>(form, "_pictureBox").Image;
		}

		/// <summary>Pixels of three rows through the middle of the picture.</summary>
		private static string Rows(LamPro form)
		{
			Bitmap im = Picture(form);
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Rows 270, 300 and 330 are sampled at every 3rd pixel from 0 to 798, giving 267 ARGB
			// values a row. Joining them lets two renderings be compared as strings, and it
			// requires an image at least 800 wide and 331 tall.
			for (int y = 270; y <= 330; y += 30)
				for (int x = 0; x < 800; x += 3)
					sb.Append(im.GetPixel(x, y).ToArgb()).Append(',');
			return sb.ToString();
		}

		private static bool Black(Color c)
		{
			// A pixel counts as black only when all three channels are under 20.
			return c.R < 20 && c.G < 20 && c.B < 20;
		}

		private static string Text(LamPro form, string label)
		{
			return Access.Get<Label>(form, label).Text;
		}

		private static string Status(LamPro form, string panel)
		{
			return Access.Get<StatusBarPanel>(form, panel).Text;
		}

		[Fact]
		public void TheLaminatedBoardShowsItsStripsCentred()
		{
			using (LamPro form = Board.Open())
			{
				// Half of 97.5 px is about 49, so 60 px above the middle is off the board. The
				// outer 1/2" strips run from about 23 to 49 px out, so 40 px above and below lands
				// in maple, and the middle lands in the 3/8" padauk.
				Bitmap im = Picture(form);
				// 1/2 + 1/4 + 3/8 + 1/4 + 1/2 = 1.875" at 52 px per inch: 97 px about the middle.
				Assert.True(Black(im.GetPixel(400, 300 - 60)));
				Color maple = im.GetPixel(400, 300 - 40), padauk = im.GetPixel(400, 300);
				Assert.False(Black(maple));
				Assert.NotEqual(maple, padauk);
				Assert.Equal(maple, im.GetPixel(400, 300 + 40));
			}
		}

		[Fact]
		public void EachGenerationIsCutAtItsAngleFlippedAndCutThroughItsCentres()
		{
			using (LamPro form = Board.Open())
			{
				// Unsymmetrical, so cutting through the inclining centres gives another board.
				Access.Get<string[]>(form, "Species")[0] = "Purpleheart.jpg";
				ToolBar(form, "_btn2NdGen");
				// RUpixels[g] is generation g's repeating unit in pixels. Two 55 px strips make
				// 110, and the image holds 7 + 2 units plus 1 px, which is 991 px.
				int[] ru = Access.Get<int[]>(form, "RUpixels");
				// 64 px cut at 30 degrees gives strips of 55 px.
				Assert.Equal(110, ru[2]);
				Assert.Equal((7 + 2) * 110 + 1, Picture(form).Width);
				string plain = Rows(form);

				// Changing the spinner moves the slider and redraws at once: 64 × cos 60 = 32 px a
				// strip, so the unit falls from 110 to 64.
				Access.Get<NumericUpDown>(form, "_upDownAngle2").Value = 60;
				Assert.Equal(60, Access.Get<TrackBar>(form, "_trackBarGen2").Value);
				Assert.Equal(64, ru[2]);
				string angled = Rows(form);
				Assert.NotEqual(plain, angled);

				// Flip starts on for generation 2, and one press turns the array entry, the button
				// and the check box off together.
				ToolBar(form, "_btnFlip");
				Assert.False(Access.Get<bool[]>(form, "Flip")[2]);
				Assert.False(Access.Get<ToolBarButton>(form, "_btnFlip").Pushed);
				Assert.False(Access.Get<CheckBox>(form, "_checkBoxFlip2").Checked);
				string flipped = Rows(form);
				Assert.NotEqual(angled, flipped);

				// Incline and decline exclude each other, so pressing incline also releases the
				// decline button.
				ToolBar(form, "_btnIncline");
				Assert.True(Access.Get<bool[]>(form, "Incline")[2]);
				Assert.True(Access.Get<RadioButton>(form, "_radioButtonInc2").Checked);
				Assert.True(Access.Get<ToolBarButton>(form, "_btnIncline").Pushed);
				Assert.False(Access.Get<ToolBarButton>(form, "_btnDecline").Pushed);
				Assert.NotEqual(flipped, Rows(form));

				Click(form, "_menuItem4ThGen");
				Assert.True(Access.Get<ToolBarButton>(form, "_btn4ThGen").Pushed);
				Assert.False(Access.Get<ToolBarButton>(form, "_btn2NdGen").Pushed);
				// Assert.Equal on a Bitmap compares references, so the picture box must show the
				// very image stored for generation 4.
				Assert.Equal(Access.Get<Bitmap[]>(form, "_board")[4], Picture(form));
			}
		}

		[Fact]
		public void DetailsShowTheKerfLinesAndTheLinealLaminate()
		{
			using (LamPro form = Board.Open())
			{
				int plain = BlackOnTheMiddleRow(form);
				ToolBar(form, "_btnDetails");

				// The kerf lines add more than 50 black pixels to the middle row.
				Assert.True(BlackOnTheMiddleRow(form) > plain + 50);
				// (5/8" + 1/8" kerf) / cos 30 = 0.866" a strip, 2 strips for each of 8 units, 10% more.
				Assert.Equal(15.2, Access.Get<double[]>(form, "_linealLamElements")[1]);
				// This Drawn is true at the first pixel that is not black.
				Assert.True(Drawn(form, new Rectangle(20, 40, 120, 40)), "the figure is written at the top left");

				// A 1/4" cut at 85 degrees twice: the 3rd generation's unit rounds to 0 px, drawn as 2.
				TinyRepeatingUnit(form);
				// With the 3rd generation's unit at 2 px, its figure is still drawn, now looked
				// for in the band from y 0 to 40.
				Assert.Equal(2, Access.Get<int[]>(form, "RUpixels")[3]);
				Assert.True(Drawn(form, new Rectangle(20, 0, 120, 40)));
			}
		}

		private static void TinyRepeatingUnit(LamPro form)
		{
			// The angles are set before the 3rd generation is chosen, so that generation is built
			// from them.
			Access.Get<ComboBox>(form, "_comboBoxCutWidth").SelectedIndex = 0;
			Access.Get<NumericUpDown>(form, "_upDownAngle2").Value = 85;
			Access.Get<NumericUpDown>(form, "_upDownAngle3").Value = 85;
			Click(form, "_menuItem3RdGen");
		}

		private static int BlackOnTheMiddleRow(LamPro form)
		{
			int n = 0;
			// Counts black pixels along y 300 over the first 800 columns, reading the picture
			// again for each pixel.
			for (int x = 0; x < 800; x++)
				if (Black(Picture(form).GetPixel(x, 300)))
					n++;
			return n;
		}

		[Fact]
		public void SlideAndSlideAndFlipMoveTheHalves()
		{
			using (LamPro form = Board.Open())
			{
				Click(form, "_menuItem1StGen");
				Click(form, "_menuItemFlip");
				string plain = Rows(form);
				// Flip, slide and slide-and-flip are applied in turn to the 1st generation. Each
				// one must change the sampled rows, and the last leaves only the slide-and-flip
				// button pushed.
				Click(form, "_menuItemSlide");
				string slid = Rows(form);
				Click(form, "_menuItemSlideFlip");

				Assert.NotEqual(plain, slid);
				Assert.NotEqual(slid, Rows(form));
				Assert.True(Access.Get<bool[]>(form, "Slideflip")[1]);
				Assert.False(Access.Get<ToolBarButton>(form, "_btnSlide").Pushed);
				Assert.True(Access.Get<ToolBarButton>(form, "_btnSlideFlip").Pushed);
			}
		}

		[Fact]
		public void RadialCutsAreMarkedForTheSegmentsAndTheRepeatingUnitChosen()
		{
			using (LamPro form = Board.Open())
			{
				Click(form, "_menuItem1StGen");
				Click(form, "_menuItemRadial");
				// Red reference lines bound one repeating unit, 128 to 192 px.
				Assert.Equal(Color.Red.ToArgb(), Picture(form).GetPixel(192, 150).ToArgb());

				// The half-unit choice puts a red line at 128 + 32 = 144, half of the 64 px unit.
				Access.Get<RadioButton>(form, "_radioButtonHalfRu").Checked = true;
				Assert.Equal(Color.Red.ToArgb(), Picture(form).GetPixel(144, 150).ToArgb());
				Access.Get<RadioButton>(form, "_radioButtonBoth").Checked = true;
				// Twelve segments report a radial segment angle of 15 degrees, and the details
				// button is hidden in this view.
				Access.Get<NumericUpDown>(form, "_upDownSegments").Value = 12;
				Assert.Equal("Radial segment angle: 15 degrees", Status(form, "_statusBarSegAngle"));
				Assert.False(Access.Get<ToolBarButton>(form, "_btnDetails").Visible);

				// A unit under 4 px still gets its cuts marked.
				TinyRepeatingUnit(form);
				// TinyRepeatingUnit switched to the 3rd generation, so radial is chosen again
				// before its marks are looked for.
				Click(form, "_menuItemRadial");
				Assert.Equal(Color.Red.ToArgb(), Picture(form).GetPixel(100, 300).ToArgb());
			}
		}

		[Fact]
		public void TheDiscIsClippedToItsOutsideAndInsideSize()
		{
			using (LamPro form = Board.Open())
			{
				Click(form, "_menuItem1StGen");
				Click(form, "_menuItemDisc");
				// The wedges make a ring round the middle: a circle through it is coloured nearly all round.
				int coloured = 0;
				// Takes 72 samples at 5 degree steps on a circle of radius 90 px around the
				// middle.
				for (double a = 0; a < 2 * Math.PI; a += Math.PI / 36)
					if (!Black(Picture(form).GetPixel(400 + (int)(90 * Math.Cos(a)), 300 + (int)(90 * Math.Sin(a)))))
						coloured++;
				Assert.True(coloured > 60, coloured + " of 72");
				CheckBox clip = Access.Get<CheckBox>(form, "_checkBoxClippingRegion");
				clip.Checked = true;
				// Setting Checked raises no Click, so the click handler is called directly to
				// apply the clipping.
				Access.Call(form, "checkBoxClippingRegion_Click", clip, EventArgs.Empty);
				Access.Get<NumericUpDown>(form, "_upDownOutside").Value = 6;
				Access.Get<NumericUpDown>(form, "_upDownInside").Value = 2;

				// 6" and 2" at 52 px per inch: radii 156 and 52 about the middle.
				Assert.True(Outline(form, 400 + 156, 300));
				// The sizes act as diameters: 6 × 52 / 2 = 156 and 2 × 52 / 2 = 52. (550, 150) is
				// 212 px from the middle, outside the disc, and (420, 300) is 20 px out, inside
				// the hole, so both are black.
				Assert.True(Black(Picture(form).GetPixel(400 + 150, 300 - 150)));
				Assert.True(Black(Picture(form).GetPixel(400 + 20, 300)));
				Access.Get<RadioButton>(form, "_radioButtonSquare").Checked = true;
				// The circular button's handler is called after the square is checked. The outline
				// then reaches (556, 150), 216 px from the middle, where the circle did not reach.
				Access.Call(form, "radioButtonCircular_CheckedChanged", null, EventArgs.Empty);
				Assert.True(Outline(form, 400 + 156, 300 - 150));
				// The repeating unit panel is blank in the disc view.
				Assert.Equal("", Status(form, "_statusBarRUwidth"));
			}
		}

		private static bool Outline(LamPro form, int x, int y)
		{
			// Checks a 5 by 1 px span centred on x, so the outline may sit up to 2 px either side.
			return Drawn(form, new Rectangle(x - 2, y, 5, 1));
		}

		private static bool Drawn(LamPro form, Rectangle area)
		{
			for (int y = area.Top; y < area.Bottom; y++)
				for (int x = area.Left; x < area.Right; x++)
					if (!Black(Picture(form).GetPixel(x, y)))
						return true;
			return false;
		}

		[Fact]
		public void TheClippingRegionCutsAStripOfTheHeightChosenAndShiftsIt()
		{
			using (LamPro form = Board.Open())
			{
				Click(form, "_menuItem1StGen");
				Assert.False(Black(Picture(form).GetPixel(100, 300 - 40)));
				CheckBox clip = Access.Get<CheckBox>(form, "_checkBoxClippingRegion");
				clip.Checked = true;
				Access.Call(form, "checkBoxClippingRegion_Click", clip, EventArgs.Empty);
				Access.Get<NumericUpDown>(form, "_upDownClip").Value = 1;

				// 1" is 52 px: 26 each side of the middle.
				Assert.True(Black(Picture(form).GetPixel(100, 300 - 40)));
				// Clipping leaves 26 px on each side of the middle, so 40 px above it goes black
				// while 20 px above stays coloured.
				Assert.False(Black(Picture(form).GetPixel(100, 300 - 20)));
				Color at = Picture(form).GetPixel(132, 300 - 20);
				Access.Get<CheckBox>(form, "_checkBoxShift").Checked = true;
				// Shifting moves the board 32 px, one cut width, to the left, so the colour seen
				// at x 132 appears at x 100.
				Assert.Equal(at, Picture(form).GetPixel(100, 300 - 20));
				Assert.True(Access.Get<Button>(form, "_bExportImage").Enabled);
			}
		}

		[Fact]
		public void TheFrameShowsItsSizesAndShifts()
		{
			using (LamPro form = Board.Open())
			{
				Click(form, "_menuItem1StGen");
				Click(form, "_menuItemFrame");
				// 4 units of 64 px, half of each side of the centre, plus the 45 degree mitre
				// across 3" (156 px): (128 + 78) * 2 / 52 = 7.92".
				Assert.Equal("7.92\" (201mm)", Text(form, "_labelHoutside"));
				// The inside is the outside less 3" on each side, so 7.92 − 6 = 1.92; likewise
				// 7.92 × 25.4 = 201 mm.
				Assert.Equal("1.92\" (49mm)", Text(form, "_labelHinside"));
				Assert.Equal("10.38\" (264mm)", Text(form, "_labelVoutside"));
				Assert.Equal("Sides", Text(form, "_lblElements"));

				Access.Call(form, "buttonShiftRight_Click", null, EventArgs.Empty);
				// Shifting changes the sizes, and reset brings back 7.92".
				Assert.Equal("8.23\" (209mm)", Text(form, "_labelHoutside"));
				Access.Call(form, "buttonShiftReset_Click", null, EventArgs.Empty);
				Assert.Equal("7.92\" (201mm)", Text(form, "_labelHoutside"));
				Access.Get<NumericUpDown>(form, "_upDownFrame").Value = 6;
				Assert.Equal("6.65\" (169mm)", Text(form, "_labelHoutside"));
				string frame = Rows(form);
				Access.Get<CheckBox>(form, "_cbFlip").Checked = true;
				Assert.NotEqual(frame, Rows(form));
			}
		}

		[Fact]
		public void TheSouthwestDesignStacksStripsAndShowsItsKerfs()
		{
			using (LamPro form = Board.Open())
			{
				Click(form, "_menuItem1StGen");
				string generation = Rows(form);
				Click(form, "_menuItemSw");
				Assert.NotEqual(generation, Rows(form));
				// The kerf in millimetres is 1/8" × 25.4 = 3.175.
				Assert.Equal("(3.175mm)", Text(form, "_lblSWwidth"));
				Assert.False(Black(Picture(form).GetPixel(100, 300)));
				string flipped = Rows(form);
				// The flip box starts checked, and clearing it redraws the design differently.
				Access.Get<CheckBox>(form, "_cbSwFlip").Checked = false;
				Assert.NotEqual(flipped, Rows(form));

				Access.Get<CheckBox>(form, "_cbSwShowKerfs").Checked = true;
				// The centre cut, 1/8" wide, runs along the middle.
				Assert.True(Black(Picture(form).GetPixel(100, 300)));
			}
		}

		[Fact]
		public void ZoomScalesTheDrawingAndTheStatusBarShowsTheRepeatingUnit()
		{
			using (LamPro form = Board.Open())
			{
				Click(form, "_menuItem1StGen");
				// 1.25" is two 5/8" cuts, one unit of the 1st generation.
				Assert.Equal("Width of repeating unit: 1.25\"", Status(form, "_statusBarRUwidth"));
				Assert.Equal("Radial segment angle: 22.5 degrees", Status(form, "_statusBarSegAngle"));
				ToolBar(form, "_btnZoomIn");
				// Zoom steps the factor by 5, here from 52 to 57. 0.625 × 57 = 35.6 rounds to 36
				// px a cut and 72 a unit, and two zoom-outs reach 47.
				Assert.Equal(57, Access.Get<int>(form, "PixelFactor"));
				Assert.Equal(72, Access.Get<int[]>(form, "RUpixels")[1]);
				Assert.Equal((11 + 2) * 72 + 1, Picture(form).Width);
				Assert.False(Access.Get<ToolBarButton>(form, "_btnZoomIn").Pushed);
				Click(form, "_menuItemZoomOut");
				Click(form, "_menuItemZoomOut");
				Assert.Equal(47, Access.Get<int>(form, "PixelFactor"));
			}
		}

		[Fact]
		public void AWiderCutZoomsOutUntilTheGenerationsRepeatingUnitFits()
		{
			using (LamPro form = Board.Open())
			{
				Click(form, "_menuItem3RdGen");
				Access.Get<ComboBox>(form, "_comboBoxCutWidth").SelectedItem = "4\"";

				// At 37 px per inch the 3rd generation repeats every 886 px, at 32 every 770.
				Assert.Equal(32, Access.Get<int>(form, "PixelFactor"));
				Assert.Equal(770, Access.Get<int[]>(form, "RUpixels")[3]);
			}
		}

		/// <summary>
		/// Runs start, whose dialogs are modal: a timer on this thread answers each dialog as it
		/// opens with the next step.
		/// </summary>
		private static void AnswerDialogs(Action start, params Action<Form>[] steps)
		{
			using (Timer timer = new Timer())
			{
				int step = 0;
				Form answered = null;
				// A Windows Forms timer ticks on this thread, so it fires inside the message loop
				// of each modal dialog that start opens.
				timer.Interval = 100;
				timer.Tick += delegate
				{
					Form open = null;
					foreach (Form f in Application.OpenForms)
						if (f.Visible)
							open = f;
					// The last visible form in OpenForms is taken as the one to answer, and
					// answered keeps it from being handled twice. The wizard can be answered again
					// after the add dialog because answered then holds that dialog.
					if (open != null && open != answered && step < steps.Length)
					{
						answered = open;
						steps[step++](open);
					}
				};
				timer.Start();
				start();
				timer.Stop();
				// Every step must have run, so a dialog that never opened fails the test.
				Assert.Equal(steps.Length, step);
			}
		}

		/// <summary>Adds a strip after the 1st, then gives the new strip the first width and OKs.</summary>
		private static void AddAfterTheFirstStrip(Action start)
		{
			AnswerDialogs(start,
				wizard => Access.Call(wizard, "buttonAdd_Click", null, EventArgs.Empty),
				add =>
				{
					((AddNewStrip)add).Position = 1;
					Access.Get<Button>(add, "_buttonOk").PerformClick();
				},
				wizard =>
				{
					// The third form must be the wizard again, back after the add dialog closed.
					Assert.IsType<Wizard>(wizard);
					Access.Get<ComboBox[]>(wizard, "_comboWidth")[1].SelectedIndex = 0;
					Access.Call(wizard, "buttonOk_Click", null, EventArgs.Empty);
				});
		}

		[Fact]
		public void TheWizardAddsAStripWhereTheAddStripDialogSays()
		{
			using (LamPro form = Board.Open())
			{
				AddAfterTheFirstStrip(() => Access.Call(form, "buttonWizard_Click", null, EventArgs.Empty));

				// Five strips become six: the old 2nd strip, walnut at 1/4", moves to index 2, and
				// the new strip at index 1 is blank.
				Assert.Equal(6, Access.Get<int>(form, "Numstrips"));
				string[] species = Access.Get<string[]>(form, "Species");
				Assert.Equal(new[] { "Maple.jpg", "blank.jpg", "Walnut.jpg", "Padauk.jpg" }, new[] { species[0], species[1], species[2], species[3] });
				Assert.Equal("1/4\"", Access.Get<string[]>(form, "Stripwidth")[2]);
			}
		}

		[Fact]
		public void AStripAddedInTheFirstWizardStaysBlankAmongTheDefaults()
		{
			using (LamPro form = Board.Open())
			{
				// The new-board wizard starts from its default strips, cherry then maple, and the
				// added strip sits blank between them.
				AddAfterTheFirstStrip(() => Access.Call(form, "menuItemNew_Click", null, EventArgs.Empty));

				string[] species = Access.Get<string[]>(form, "Species");
				Assert.Equal(new[] { "Cherry.jpg", "blank.jpg", "Maple.jpg" }, new[] { species[0], species[1], species[2] });
			}
		}
	}
}
