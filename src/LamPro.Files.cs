using System;
using System.Windows.Forms;

namespace Lamination_PRO{
	public partial class LamPro : Form, IMruClient{
		// ---- PLACEHOLDER bodies (issue 5) ----
		private void menuItemNew_Click(object sender, EventArgs e){}
		private void menuItemOpen_Click(object sender, EventArgs e){}
		private void menuItemSave_Click(object sender, EventArgs e){}
		private void menuItemSaveAs_Click(object sender, EventArgs e){}
		private void menuItemExit_Click(object sender, EventArgs e){}
		public void OpenMruFile(String fileName){}
	}
}
