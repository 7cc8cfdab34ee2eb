using System.Windows.Forms;
namespace Lamination_PRO
{
	// PLACEHOLDER (skeleton) - to be written for issue 3
	public class Wizard : Form
	{
		public bool firsttime, IsMetric, symmetrical, editmode, addstrip, deletestrip;
		public int numstrips;
		public string[] stripwidth = new string[11];
		public string[] species = new string[11];
		public bool[] rotate = new bool[11];
	}
}
