using System.Windows.Forms;
namespace Lamination_PRO
{
	// PLACEHOLDER (skeleton) - to be written for issue 3
	public class SplashScreen : Form
	{
	}
}
