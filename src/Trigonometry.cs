namespace Lamination_PRO
{
	// PLACEHOLDER (skeleton) - to be written for issue 3
	public class Trigonometry
	{
		public double LamLineWidth(double width, double angle) { return width; }
		public double GenStripWidth(double width, double angle) { return width; }
	}
}
