using System.Globalization;

namespace Lamination_PRO{
	/// <summary>
	/// Turns a cut-width, strip-width or kerf entry into inches times scale. Inch entries are a
	/// fraction (5/8" is 0.625), a mixed number (1-1/4" is 1.25) or a whole number (2"); metric
	/// entries such as 18mm convert at 25.4 mm to the inch. An empty entry (a strip just added)
	/// gives 0, which the drawing code skips.
	/// </summary>
	public class GetWidth{
		public double TheWidth(string width, int scale){
			return TheWidth(width) * scale;
		}
		public double TheWidth(string width){
			if(string.IsNullOrEmpty(width)){
				return 0;
			}
			if(width.EndsWith("mm")){
				return Number(width.Substring(0, width.Length - 2)) / 25.4;
			}
			string s = width.TrimEnd('"');
			double inches = 0;
			int dash = s.IndexOf('-');
			if(dash > 0){
				inches = Number(s.Substring(0, dash));
				s = s.Substring(dash + 1);
			}
			int slash = s.IndexOf('/');
			if(slash < 0){
				return inches + Number(s);
			}
			return inches + Number(s.Substring(0, slash)) / Number(s.Substring(slash + 1));
		}
		private static double Number(string s){
			return double.Parse(s, CultureInfo.InvariantCulture);
		}
	}
}
