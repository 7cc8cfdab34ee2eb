/*
 * A resizable read-only text dialog; Summary_Load copies SummaryText in, and Select(0, 0) puts the
 * caret at the start with nothing highlighted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lamination_PRO{
	/// <summary>
	/// Shows SummaryText, set by the caller before ShowDialog, read-only.
	/// </summary>
	public class Summary : Form{
		public string SummaryText;
		private TextBox _textBoxSummary;
		private Button _buttonOk;

		public Summary(){
			InitializeComponent();
		}

		private void InitializeComponent(){
			_textBoxSummary = new TextBox();
			_buttonOk = new Button();
			SuspendLayout();
			_textBoxSummary.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			_textBoxSummary.Location = new Point(12, 12);
			_textBoxSummary.Multiline = true;
			_textBoxSummary.ReadOnly = true;
			_textBoxSummary.ScrollBars = ScrollBars.Both;
			_textBoxSummary.Size = new Size(560, 370);
			_textBoxSummary.WordWrap = false;
			_buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			_buttonOk.DialogResult = DialogResult.OK;
			_buttonOk.Location = new Point(497, 390);
			_buttonOk.Size = new Size(75, 23);
			_buttonOk.Text = "&OK";
			Controls.AddRange(new Control[] {_textBoxSummary, _buttonOk});
			AcceptButton = _buttonOk;
			CancelButton = _buttonOk;
			ClientSize = new Size(584, 425);
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Summary";
			Load += new EventHandler(Summary_Load);
			ResumeLayout(false);
		}

		private void Summary_Load(object sender, EventArgs e){
			_textBoxSummary.Text = SummaryText;
			_textBoxSummary.Select(0, 0);
		}
	}
}
