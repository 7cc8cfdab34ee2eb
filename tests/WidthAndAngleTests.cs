using System.Linq;
using Lamination_PRO;
using Xunit;

namespace LaminationPro.Tests
{
	public class WidthAndAngleTests
	{
		// DrawLam sizes each strip at 52 px per inch (Convert.ToInt16 rounds 32.5 to 32); a strip
		// just added has no width, gives 0 px and is skipped.
		[Fact]
		public void LaminatedBoardGivesEachStripItsWidthInPixels()
		{
			using (LamPro form = Board.Open())
			{
				new[] { "5/8\"", "1-1/4\"", "2\"", "18mm", "" }.CopyTo(Access.Get<string[]>(form, "Stripwidth"), 0);
				Access.Call(form, "DrawLam");
				Assert.Equal(new[] { 32, 65, 104, 37, 0 }, Access.Get<int[]>(form, "Strippixels").Take(5));
			}
		}

		[Theory]
		[InlineData("5/8\"", 1000, 625)]
		[InlineData("1/8\"", 1000, 125)]
		[InlineData("18mm", 254, 180)]
		public void WidthIsInchesTimesScale(string width, int scale, double expected)
		{
			Assert.Equal(expected, new GetWidth().TheWidth(width, scale), 6);
		}

		// Cuts at 30 degrees whose strips are 100 wide lie 115.5 apart along the board; a repeat
		// of two strips of 100 cut at 30 degrees gives strips of 173.2, at 60 degrees of 100.
		[Theory]
		[InlineData(30, 115.47, 173.21)]
		[InlineData(60, 200, 100)]
		public void CutSpacingAndNextStripWidth(double angle, double lineWidth, double stripWidth)
		{
			Trigonometry trig = new Trigonometry();
			Assert.Equal(lineWidth, trig.LamLineWidth(100, angle), 2);
			Assert.Equal(stripWidth, trig.GenStripWidth(100, angle), 2);
		}
	}
}
