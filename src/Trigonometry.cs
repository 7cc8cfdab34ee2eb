using System;

namespace Lamination_PRO{
	/// <summary>
	/// Angles are in degrees from square (a cut at 0 is straight across the board).
	/// </summary>
	public class Trigonometry{
		/// <summary>
		/// Spacing, along the board, of cuts at angle whose strips are width wide: 100 at 30
		/// degrees gives 115.5.
		/// </summary>
		public double LamLineWidth(double width, double angle){
			return width / Math.Cos(angle * Math.PI / 180);
		}
		/// <summary>
		/// A generation's board repeats every two strips, 2 × width along the board. Cut at angle,
		/// it gives next-generation strips 2 × width × cos(angle) wide: 1 at 60 degrees gives 1.
		/// Given a repeating unit instead, it gives the next repeating unit the same way.
		/// </summary>
		public double GenStripWidth(double width, double angle){
			return 2 * width * Math.Cos(angle * Math.PI / 180);
		}
	}
}
