/*
 * Checks the written instructions and the printed page for a board opened through Board.Open. Each
 * instruction test sets controls or fields, calls CreateInstructions and looks for single phrases
 * rather than the whole text. The print test renders printDoc_PrintPage into a page-sized bitmap
 * and checks that dark pixels appear where the drawing and the instructions go.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Lamination_PRO;
using Xunit;

namespace LaminationPro.Tests
{
	public class OutputTests
	{
		[Fact]
		public void InstructionsForThe2ndGenerationListStripsCutsLaminateAndNotes()
		{
			using (LamPro form = Board.Open())
			{
				Access.Get<MenuItem>(form, "_menuItem2NdGen").PerformClick();
				Access.Get<TextBox>(form, "_textBoxNotes").Text = "Glue overnight";
				bool[] flip = Access.Get<bool[]>(form, "Flip"), flop = Access.Get<bool[]>(form, "Flop");
				// Generation 1 is neither flipped nor flopped, and generation 2 is both, with
				// inclining rather than declining cuts. These settings give the "Do not flip" line
				// and the "both left-to-right and top-to-bottom" line.
				flip[1] = false; flop[1] = false; flip[2] = true; flop[2] = true;
				Access.Get<bool[]>(form, "Decline")[2] = false;
				Access.Get<bool[]>(form, "Incline")[2] = true;
				int[] angle = Access.Get<int[]>(form, "_angle");
				// The lineal figure is formatted by the form's own GetINorMm from
				// _linealLamElements[2], so the expected line follows whatever the form computed.
				string lineal = (string)Access.Call(form, "GetINorMm", Access.Get<double[]>(form, "_linealLamElements")[2]);

				string text = (string)Access.Call(form, "CreateInstructions");

				Assert.Contains("Strip 3: 3/8\"  Padauk.jpg", text);
				Assert.Contains("Cut the laminated board into 5/8\" strips at " + angle[1] + " degrees.", text);
				Assert.Contains("Do not flip any pieces.", text);
				Assert.Contains("To make the 2nd Generation:", text);
				Assert.Contains("Cut the 1st generation board at " + angle[2] + " degrees.", text);
				Assert.Contains("the strips with inclining patterns.", text);
				Assert.Contains("Flip the left-hand strips both left-to-right and top-to-bottom.", text);
				// Only the 2nd generation is chosen, so nothing about a 3rd may appear.
				Assert.DoesNotContain("3rd", text);
				Assert.Contains("Lineal laminate required: " + lineal, text);
				Assert.Contains("Notes: Glue overnight", text);
			}
		}

		[Fact]
		public void InstructionsForADiscAndASlideTellTheSegmentsAndTheSlide()
		{
			using (LamPro form = Board.Open())
			{
				Access.Get<MenuItem>(form, "_menuItem2NdGen").PerformClick();
				Access.Get<MenuItem>(form, "_menuItemSlideFlip").PerformClick();
				Assert.Contains("flip the bottom half and slide the halves.", (string)Access.Call(form, "CreateInstructions"));

				// Choosing the disc after slide-and-flip drops the slide wording and adds the
				// segment count taken from _upDownSegments.
				Access.Get<MenuItem>(form, "_menuItemDisc").PerformClick();
				string text = (string)Access.Call(form, "CreateInstructions");

				Assert.DoesNotContain("slide", text);
				Assert.Contains("To create the disk, use " + Access.Get<NumericUpDown>(form, "_upDownSegments").Value + " top segments.", text);
			}
		}

		[Fact]
		public void InstructionsShowTheCutAnglesFrom90DegreesWhenTheOptionsSaySo()
		{
			using (LamPro form = Board.Open())
			{
				Access.Get<MenuItem>(form, "_menuItem1StGen").PerformClick();
				// The field is set directly, without a menu click, before the text is built; a 30
				// degree cut is then written as 90 − 30 = 60.
				Access.Set(form, "_moreThanZero", false);

				Assert.Contains("strips at 60 degrees.", (string)Access.Call(form, "CreateInstructions"));
			}
		}

		[Fact]
		public void PrintedPageShowsTheDrawingAndTheInstructions()
		{
			// 850 by 1100 is a letter page in the hundredths of an inch that printing uses. The
			// margins are one inch on each side, and no page settings are passed.
			using (LamPro form = Board.Open())
			using (Bitmap page = new Bitmap(850, 1100))
			{
				Graphics g = Graphics.FromImage(page);
				g.Clear(Color.White);
				PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);

				Access.Call(form, "printDoc_PrintPage", form, e);

				// The drawing area is checked from y 20, above the top margin, and the
				// instructions from y 450 down.
				Assert.True(Drawn(page, new Rectangle(100, 20, 500, 375)), "the drawing");
				Assert.True(Drawn(page, new Rectangle(100, 450, 650, 500)), "the instructions");
			}
		}

		/// <summary>
		/// Scanning row by row, this returns true at the first pixel with brightness under 0.5; an
		/// area with no such pixel gives false.
		/// </summary>
		private static bool Drawn(Bitmap page, Rectangle area)
		{
			for (int y = area.Top; y < area.Bottom; y++)
				for (int x = area.Left; x < area.Right; x++)
					if (page.GetPixel(x, y).GetBrightness() < 0.5f)
						return true;
			return false;
		}
	}
}
