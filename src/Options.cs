/*
 * A modal dialog for units, angle display, saw kerf and drawing size: Options_Load copies the
 * public fields into the controls, and buttonOk_Click copies them back before the OK button's
 * DialogResult closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lamination_PRO{
	/// <summary>
	/// The caller sets the members, shows the dialog and reads them back only on OK, so the
	/// controls write them only when OK is clicked. MoreThanZero shows angles from 0 degrees;
	/// off, they are shown from 90. W and H are the drawing's size in pixels.
	/// </summary>
	public class Options : Form{
		public bool MoreThanZero, IsMetric;
		public string KerfInInches;
		public int W, H;
		private GroupBox _groupBoxUnits, _groupBoxAngles;
		private RadioButton _radioInch, _radioMetric, _radioFromZero, _radioFromNinety;
		private Label _labelKerf, _labelW, _labelH;
		private ComboBox _comboKerf;
		private NumericUpDown _upDownW, _upDownH;
		private Button _buttonOk, _buttonCancel;

		public Options(){
			InitializeComponent();
		}

		private void InitializeComponent(){
			_groupBoxUnits = new GroupBox();
			_groupBoxAngles = new GroupBox();
			_radioInch = new RadioButton();
			_radioMetric = new RadioButton();
			_radioFromZero = new RadioButton();
			_radioFromNinety = new RadioButton();
			_labelKerf = new Label();
			_labelW = new Label();
			_labelH = new Label();
			_comboKerf = new ComboBox();
			_upDownW = new NumericUpDown();
			_upDownH = new NumericUpDown();
			_buttonOk = new Button();
			_buttonCancel = new Button();
			SuspendLayout();
			_radioInch.Location = new Point(12, 20);
			_radioInch.Size = new Size(100, 20);
			_radioInch.Text = "&Inches";
			_radioMetric.Location = new Point(120, 20);
			_radioMetric.Size = new Size(100, 20);
			_radioMetric.Text = "&Metric";
			_groupBoxUnits.Controls.AddRange(new Control[] {_radioInch, _radioMetric});
			_groupBoxUnits.Location = new Point(12, 12);
			_groupBoxUnits.Size = new Size(300, 50);
			_groupBoxUnits.Text = "Units";
			_radioFromZero.Location = new Point(12, 20);
			_radioFromZero.Size = new Size(130, 20);
			_radioFromZero.Text = "From &0 degrees";
			_radioFromNinety.Location = new Point(150, 20);
			_radioFromNinety.Size = new Size(130, 20);
			_radioFromNinety.Text = "From &90 degrees";
			_groupBoxAngles.Controls.AddRange(new Control[] {_radioFromZero, _radioFromNinety});
			_groupBoxAngles.Location = new Point(12, 70);
			_groupBoxAngles.Size = new Size(300, 50);
			_groupBoxAngles.Text = "Show cut angles";
			_labelKerf.Location = new Point(12, 133);
			_labelKerf.Size = new Size(150, 18);
			_labelKerf.Text = "Saw &kerf:";
			_comboKerf.DropDownStyle = ComboBoxStyle.DropDownList;
			_comboKerf.Items.AddRange(new object[] {"1/16\"", "3/32\"", "1/8\"", "5/32\"", "3/16\""});
			_comboKerf.Location = new Point(170, 130);
			_comboKerf.Size = new Size(80, 21);
			_labelW.Location = new Point(12, 163);
			_labelW.Size = new Size(150, 18);
			_labelW.Text = "Drawing &width (pixels):";
			_upDownW.Maximum = int.MaxValue;
			_upDownW.Minimum = 1;
			_upDownW.Location = new Point(170, 160);
			_upDownW.Size = new Size(80, 20);
			_labelH.Location = new Point(12, 193);
			_labelH.Size = new Size(150, 18);
			_labelH.Text = "Drawing &height (pixels):";
			_upDownH.Maximum = int.MaxValue;
			_upDownH.Minimum = 2;
			_upDownH.Location = new Point(170, 190);
			_upDownH.Size = new Size(80, 20);
			_buttonOk.DialogResult = DialogResult.OK;
			_buttonOk.Location = new Point(156, 230);
			_buttonOk.Size = new Size(75, 23);
			_buttonOk.Text = "&OK";
			_buttonOk.Click += new EventHandler(buttonOk_Click);
			_buttonCancel.DialogResult = DialogResult.Cancel;
			_buttonCancel.Location = new Point(237, 230);
			_buttonCancel.Size = new Size(75, 23);
			_buttonCancel.Text = "&Cancel";
			Controls.AddRange(new Control[] {_groupBoxUnits, _groupBoxAngles, _labelKerf, _comboKerf, _labelW, _upDownW, _labelH, _upDownH, _buttonOk, _buttonCancel});
			AcceptButton = _buttonOk;
			CancelButton = _buttonCancel;
			ClientSize = new Size(324, 265);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Options";
			Load += new EventHandler(Options_Load);
			ResumeLayout(false);
		}

		/// <summary>
		/// A kerf not in the list selects 1/8".
		/// </summary>
		private void Options_Load(object sender, EventArgs e){
			_radioInch.Checked = !IsMetric;
			_radioMetric.Checked = IsMetric;
			_radioFromZero.Checked = MoreThanZero;
			_radioFromNinety.Checked = !MoreThanZero;
			_comboKerf.SelectedItem = KerfInInches;
			// Assigning a string that is not among the items leaves SelectedIndex at -1.
			if(_comboKerf.SelectedIndex < 0){
				_comboKerf.SelectedIndex = 2;
			}
			// Setting Value outside Minimum and Maximum throws, so W must be at least 1 and H at
			// least 2 when the dialog loads.
			_upDownW.Value = W;
			_upDownH.Value = H;
		}

		private void buttonOk_Click(object sender, EventArgs e){
			IsMetric = _radioMetric.Checked;
			MoreThanZero = _radioFromZero.Checked;
			KerfInInches = (string)_comboKerf.SelectedItem;
			// The casts cannot overflow, since Maximum is int.MaxValue.
			W = (int)_upDownW.Value;
			H = (int)_upDownH.Value;
		}
	}
}
