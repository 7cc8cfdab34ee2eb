using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Lamination_PRO{
	/// <summary>
	/// One row per strip, top to bottom: a species (an image file of the Species folder), a width
	/// from the inch or metric list and a rotate box. The caller sets numstrips, IsMetric, firsttime
	/// and the strip arrays before ShowDialog; on OK the arrays hold the choices.
	/// Add strip and Delete strip close the wizard with Cancel and set addstrip or deletestrip, so
	/// the caller can run that dialog and reopen the wizard.
	/// </summary>
	public class Wizard : Form{
		public bool firsttime, IsMetric, symmetrical, editmode, addstrip, deletestrip;
		public int numstrips;
		public string[] stripwidth = new string[11];
		public string[] species = new string[11];
		public bool[] rotate = new bool[11];
		/// <summary>
		/// The widths offered for a strip, and for the main window's cut width.
		/// </summary>
		internal static readonly string[] InchWidths = {"1/4\"", "5/16\"", "3/8\"", "7/16\"", "1/2\"", "9/16\"", "5/8\"", "11/16\"", "3/4\"", "13/16\"",
			"7/8\"", "15/16\"", "1\"", "1-1/8\"", "1-1/4\"", "1-3/8\"", "1-1/2\"", "1-5/8\"", "1-3/4\"", "1-7/8\"", "2\"", "2-1/8\"", "2-1/4\"",
			"2-3/8\"", "2-1/2\"", "2-5/8\"", "2-3/4\"", "2-7/8\"", "3\"", "3-1/8\"", "3-1/4\"", "3-3/8\"", "3-1/2\"", "3-5/8\"", "3-3/4\"", "3-7/8\"", "4\""};
		internal static readonly string[] MetricWidths = {"6mm", "8mm", "10mm", "12mm", "14mm", "16mm", "18mm", "20mm", "24mm", "28mm", "32mm", "36mm",
			"40mm", "45mm", "50mm", "55mm", "60mm", "65mm", "70mm", "75mm", "80mm", "85mm", "90mm", "95mm", "100mm", "105mm", "110mm"};
		private Label _labelIntro;
		private CheckBox _checkBoxSymmetrical;
		private Label _labelSpecies, _labelWidth;
		private Label[] _labelStrip = new Label[11];
		private ComboBox[] _comboSpecies = new ComboBox[11];
		private ComboBox[] _comboWidth = new ComboBox[11];
		private CheckBox[] _checkRotate = new CheckBox[11];
		private Button _buttonAdd, _buttonDelete, _buttonOk, _buttonCancel;
		private bool _mirroring;

		public Wizard(){
			InitializeComponent();
		}

		private void InitializeComponent(){
			_labelIntro = new Label();
			_checkBoxSymmetrical = new CheckBox();
			_labelSpecies = new Label();
			_labelWidth = new Label();
			_buttonAdd = new Button();
			_buttonDelete = new Button();
			_buttonOk = new Button();
			_buttonCancel = new Button();
			SuspendLayout();
			_labelIntro.Location = new Point(12, 9);
			_labelIntro.Size = new Size(420, 28);
			_labelIntro.Text = "Choose the species and width of each strip of the laminated board, from top to bottom.";
			_checkBoxSymmetrical.Location = new Point(12, 40);
			_checkBoxSymmetrical.Size = new Size(380, 20);
			_checkBoxSymmetrical.Text = "&Symmetrical (the strips mirror about the middle)";
			_checkBoxSymmetrical.CheckedChanged += new EventHandler(checkBoxSymmetrical_CheckedChanged);
			_labelSpecies.Location = new Point(80, 66);
			_labelSpecies.Size = new Size(150, 18);
			_labelSpecies.Text = "Species";
			_labelWidth.Location = new Point(240, 66);
			_labelWidth.Size = new Size(100, 18);
			_labelWidth.Text = "Width";
			Controls.AddRange(new Control[] {_labelIntro, _checkBoxSymmetrical, _labelSpecies, _labelWidth});
			for(int i=0; i<11; i++){
				int y = 88 + 28*i;
				_labelStrip[i] = new Label();
				_labelStrip[i].Location = new Point(12, y + 3);
				_labelStrip[i].Size = new Size(64, 18);
				_labelStrip[i].Text = "Strip " + (i + 1);
				_comboSpecies[i] = new ComboBox();
				_comboSpecies[i].DropDownStyle = ComboBoxStyle.DropDownList;
				_comboSpecies[i].Location = new Point(80, y);
				_comboSpecies[i].Size = new Size(150, 21);
				_comboWidth[i] = new ComboBox();
				_comboWidth[i].DropDownStyle = ComboBoxStyle.DropDownList;
				_comboWidth[i].Location = new Point(240, y);
				_comboWidth[i].Size = new Size(100, 21);
				_checkRotate[i] = new CheckBox();
				_checkRotate[i].Location = new Point(352, y);
				_checkRotate[i].Size = new Size(80, 21);
				_checkRotate[i].Text = "Rotate";
				_comboSpecies[i].Tag = _comboWidth[i].Tag = _checkRotate[i].Tag = i;
				_comboSpecies[i].SelectedIndexChanged += new EventHandler(row_Changed);
				_comboWidth[i].SelectedIndexChanged += new EventHandler(row_Changed);
				_checkRotate[i].CheckedChanged += new EventHandler(row_Changed);
				Controls.AddRange(new Control[] {_labelStrip[i], _comboSpecies[i], _comboWidth[i], _checkRotate[i]});
			}
			_buttonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			_buttonAdd.Location = new Point(12, 410);
			_buttonAdd.Size = new Size(80, 23);
			_buttonAdd.Text = "&Add strip";
			_buttonAdd.Click += new EventHandler(buttonAdd_Click);
			_buttonDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			_buttonDelete.Location = new Point(98, 410);
			_buttonDelete.Size = new Size(80, 23);
			_buttonDelete.Text = "&Delete strip";
			_buttonDelete.Click += new EventHandler(buttonDelete_Click);
			_buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			_buttonOk.Location = new Point(266, 410);
			_buttonOk.Size = new Size(75, 23);
			_buttonOk.Text = "&OK";
			_buttonOk.Click += new EventHandler(buttonOk_Click);
			_buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			_buttonCancel.DialogResult = DialogResult.Cancel;
			_buttonCancel.Location = new Point(347, 410);
			_buttonCancel.Size = new Size(75, 23);
			_buttonCancel.Text = "&Cancel";
			Controls.AddRange(new Control[] {_buttonAdd, _buttonDelete, _buttonOk, _buttonCancel});
			AcceptButton = _buttonOk;
			CancelButton = _buttonCancel;
			ClientSize = new Size(440, 445);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Laminate Wizard";
			Load += new EventHandler(Wizard_Load);
			ResumeLayout(false);
		}

		/// <summary>
		/// Shows numstrips rows. On the first run every row but a strip just added (blank.jpg) gets
		/// a species of its own and a common width. A value missing from a list (a width in the
		/// other units, a species file not in the folder) is added to the list so it is kept.
		/// </summary>
		private void Wizard_Load(object sender, EventArgs e){
			string[] files = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Species"), "*.jpg");
			for(int i=0; i<files.Length; i++){
				files[i] = Path.GetFileName(files[i]);
			}
			Array.Sort(files);
			string[] woods = Array.FindAll(files, f => f != "blank.jpg");
			_mirroring = true;
			for(int i=0; i<11; i++){
				_comboSpecies[i].Items.AddRange(files);
				_comboWidth[i].Items.AddRange(IsMetric ? MetricWidths : InchWidths);
				_labelStrip[i].Visible = _comboSpecies[i].Visible = _comboWidth[i].Visible = _checkRotate[i].Visible = i < numstrips;
			}
			for(int i=0; i<numstrips; i++){
				if(firsttime && species[i] != "blank.jpg"){
					species[i] = woods[i % woods.Length];
					stripwidth[i] = IsMetric ? "18mm" : "3/4\"";
					rotate[i] = false;
				}
				Choose(_comboSpecies, i, species[i]);
				Choose(_comboWidth, i, stripwidth[i]);
				_checkRotate[i].Checked = rotate[i];
			}
			_mirroring = false;
			_checkBoxSymmetrical.Checked = symmetrical;
			ClientSize = new Size(ClientSize.Width, 88 + 28*numstrips + 45);
		}

		private static void Choose(ComboBox[] combos, int i, string value){
			if(!string.IsNullOrEmpty(value) && !combos[0].Items.Contains(value)){
				foreach(ComboBox c in combos){
					c.Items.Add(value);
				}
			}
			combos[i].SelectedItem = value;
		}

		/// <summary>
		/// Copies row i onto its mirror row, e.g. with 5 strips row 0 onto row 4 and row 1 onto row 3.
		/// </summary>
		private void Mirror(int i){
			int j = numstrips - 1 - i;
			_mirroring = true;
			_comboSpecies[j].SelectedIndex = _comboSpecies[i].SelectedIndex;
			_comboWidth[j].SelectedIndex = _comboWidth[i].SelectedIndex;
			_checkRotate[j].Checked = _checkRotate[i].Checked;
			_mirroring = false;
		}

		private void row_Changed(object sender, EventArgs e){
			if(_checkBoxSymmetrical.Checked && !_mirroring){
				Mirror((int)((Control)sender).Tag);
			}
		}

		/// <summary>
		/// Checking makes the lower half a mirror of the upper half.
		/// </summary>
		private void checkBoxSymmetrical_CheckedChanged(object sender, EventArgs e){
			if(_checkBoxSymmetrical.Checked){
				for(int i=0; i<numstrips/2; i++){
					Mirror(i);
				}
			}
		}

		private void buttonAdd_Click(object sender, EventArgs e){
			addstrip = true;
			DialogResult = DialogResult.Cancel;
		}

		private void buttonDelete_Click(object sender, EventArgs e){
			deletestrip = true;
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Every strip needs a species and a width (a strip just added has none); otherwise the
		/// wizard says which strip and stays open.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e){
			for(int i=0; i<numstrips; i++){
				if(_comboSpecies[i].SelectedIndex < 0 || _comboWidth[i].SelectedIndex < 0){
					MessageBox.Show("Choose a species and a width for strip " + (i + 1) + ".", Text);
					return;
				}
			}
			for(int i=0; i<numstrips; i++){
				species[i] = (string)_comboSpecies[i].SelectedItem;
				stripwidth[i] = (string)_comboWidth[i].SelectedItem;
				rotate[i] = _checkRotate[i].Checked;
			}
			symmetrical = _checkBoxSymmetrical.Checked;
			DialogResult = DialogResult.OK;
		}
	}
}
