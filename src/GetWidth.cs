namespace Lamination_PRO
{
	// PLACEHOLDER (skeleton) - to be written for issue 3
	public class GetWidth
	{
		public double TheWidth(string width, int scale) { return 0; }
		public double TheWidth(string width) { return 0; }
	}
}
