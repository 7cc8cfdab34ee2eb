using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Lamination_PRO{
	public partial class LamPro : Form, IMruClient{
		private MruMenu _mruMenu;

		/// <summary>
		/// Resets the angles to 30, flip and decline on, flop, incline and slide flip off and the
		/// notes to empty, then starts a fresh 5-strip board through the wizard.
		/// </summary>
		private void menuItemNew_Click(object sender, EventArgs e){
			_editingFileName = "untitled.lam";
			_shortFileName = "untitled.lam";
			this.Text = "Lamination PRO - " + _shortFileName;
			for(int g = 0; g < 5; g++){
				_angle[g] = 30;
				Flip[g] = true;
				Flop[g] = false;
				Decline[g] = true;
				Incline[g] = false;
				Slideflip[g] = false;
			}
			_programIsChangingControls = true;
			_textBoxNotes.Text = "";
			ShowGenerationControls();
			_programIsChangingControls = false;
			Firsttime = true;
			Numstrips = 5;
			_symmetrical = false;
			ShowWizard();
			_menuItemLam.PerformClick();
		}
		private void menuItemOpen_Click(object sender, EventArgs e){
			_openFileDialog.Filter = "Lamination PRO Files (*.lam)|*.lam";
			_openFileDialog.Title = "Open";
			_openFileDialog.FileName = "";
			_openFileDialog.InitialDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Laminations");
			_openFileDialog.DefaultExt = ".lam";
			_openFileDialog.RestoreDirectory = true;
			if(_openFileDialog.ShowDialog() == DialogResult.OK){
				OpenMruFile(_openFileDialog.FileName);
			}
		}
		private void menuItemSave_Click(object sender, EventArgs e){
			Save();
		}
		private void menuItemSaveAs_Click(object sender, EventArgs e){
			SaveAs();
		}
		private void menuItemExit_Click(object sender, EventArgs e){
			if(MessageBox.Show("Do you wish to save the current project?", "", MessageBoxButtons.YesNo) == DialogResult.Yes){
				Save();
			}
			Application.Exit();
		}
		/// <summary>
		/// Opens a .lam file; when it cannot be read the current board and its file name stay.
		/// </summary>
		public void OpenMruFile(String fileName){
			string current = _editingFileName;
			_editingFileName = fileName;
			if(!ReadXmlFile()){
				_editingFileName = current;
			}
		}
		private void SaveAs(){
			_saveFileDialog.Filter = "Lamination PRO Files (*.lam)|*.lam";
			_saveFileDialog.DefaultExt = ".lam";
			_saveFileDialog.FileName = _editingFileName;
			_saveFileDialog.InitialDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Laminations");
			_saveFileDialog.RestoreDirectory = true;
			if(_saveFileDialog.ShowDialog() == DialogResult.OK){
				_editingFileName = _saveFileDialog.FileName;
				Save();
			}
		}
		/// <summary>
		/// Fills the tables, writes them as XML without a schema and clears them again, so the next
		/// save does not repeat rows. A generation row is written for each of _angle[0..4]; Slide
		/// marks the generation shown with a slide, and the Properties row holds the view settings
		/// (StopAtGen is the generation shown, DrawDisc whether the disc is shown). An untitled or
		/// empty name goes through SaveAs, which calls back here with the chosen name.
		/// </summary>
		private void Save(){
			if(_editingFileName == "untitled.lam" || _editingFileName.Length < 1){
				SaveAs();
				return;
			}
			for(int i = 0; i < Numstrips; i++){
				_dataTableLaminate.Rows.Add(new object[]{i, Species[i], Stripwidth[i], Rotate[i], _dispCutWidth});
			}
			for(int g = 0; g < 5; g++){
				_dataTableGenerations.Rows.Add(new object[]{g, _angle[g], Flip[g], Flop[g], Decline[g], Incline[g], g == _gen && (_btnSlide.Pushed || _btnSlideFlip.Pushed), Slideflip[g], _dispCutWidth});
			}
			_dataTableProperties.Rows.Add(new object[]{_dispCutWidth, _textBoxNotes.Text, _gen, _radioButtonFullRu.Checked, _upDownSegments.Value, _btnDisc.Pushed, _topBottomBoth});
			_dataTableNotes.Rows.Add(new object[]{_textBoxNotes.Text});
			_dataSetLam.WriteXml(_editingFileName, XmlWriteMode.IgnoreSchema);
			_dataSetLam.Clear();
			_shortFileName = Path.GetFileName(_editingFileName);
			this.Text = "Lamination PRO - " + _shortFileName;
			_mruMenu.Add(_editingFileName);
		}
		/// <summary>
		/// Reads _editingFileName. The file is read into the DataSet first, so a file that cannot
		/// be read, or holds no board, is reported and leaves the current board as it was (returns
		/// false). Then the state and the controls that mirror it are set under
		/// _programIsChangingControls, and the saved view is shown by clicking its menu items:
		/// the generation, then its slide or the disc.
		/// </summary>
		private bool ReadXmlFile(){
			_dataSetLam.Clear();
			try{
				_dataSetLam.ReadXml(_editingFileName, XmlReadMode.IgnoreSchema);
				if(_dataTableLaminate.Rows.Count == 0 || _dataTableGenerations.Rows.Count < 5 || _dataTableProperties.Rows.Count == 0){
					throw new InvalidDataException("The file holds no Lamination PRO board.");
				}
			} catch(Exception ex){
				_dataSetLam.Clear();
				MessageBox.Show(ex.Message, "Opening " + _editingFileName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			Numstrips = _dataTableLaminate.Rows.Count;
			for(int i = 0; i < Numstrips; i++){
				DataRow strip = _dataTableLaminate.Rows[i];
				Species[i] = (string)strip["Species"];
				Stripwidth[i] = (string)strip["Width"];
				Rotate[i] = (bool)strip["Rotate"];
			}
			for(int g = 0; g < 5; g++){
				DataRow generation = _dataTableGenerations.Rows[g];
				_angle[g] = (short)generation["Angle"];
				Flip[g] = (bool)generation["Flip"];
				Flop[g] = (bool)generation["Flop"];
				Decline[g] = (bool)generation["Decline"];
				Incline[g] = (bool)generation["Incline"];
				Slideflip[g] = (bool)generation["SlideFlip"];
			}
			DataRow properties = _dataTableProperties.Rows[0];
			int stopAtGen = (short)properties["StopAtGen"];
			bool slide = (bool)_dataTableGenerations.Rows[stopAtGen]["Slide"];
			bool drawDisc = (bool)properties["DrawDisc"];
			_dispCutWidth = (string)properties["CutWidth"];
			_topBottomBoth = (string)properties["TopBottom"];
			_programIsChangingControls = true;
			_gen = 0;
			_textBoxNotes.Text = Convert.ToString(properties["Notes"]);
			_upDownSegments.Value = (short)properties["Elements"];
			_radioButtonFullRu.Checked = (bool)properties["FullRU"];
			_radioButtonHalfRu.Checked = !_radioButtonFullRu.Checked;
			_radioButtonTop.Checked = _topBottomBoth == "top";
			_radioButtonBottom.Checked = _topBottomBoth == "bottom";
			_radioButtonBoth.Checked = _topBottomBoth == "both";
			int n = _comboBoxCutWidth.FindStringExact(_dispCutWidth);
			if(n >= 0){
				_comboBoxCutWidth.SelectedIndex = n;
			}
			ShowGenerationControls();
			_programIsChangingControls = false;
			_dataSetLam.Clear();
			Firsttime = false;
			_shortFileName = Path.GetFileName(_editingFileName);
			this.Text = "Lamination PRO - " + _shortFileName;
			new MenuItem[]{_menuItemLam, _menuItem1StGen, _menuItem2NdGen, _menuItem3RdGen, _menuItem4ThGen}[stopAtGen].PerformClick();
			if(slide){
				(Slideflip[stopAtGen] ? _menuItemSlideFlip : _menuItemSlide).PerformClick();
			}
			if(drawDisc){
				_menuItemDisc.PerformClick();
			}
			_mruMenu.Add(_editingFileName);
			return true;
		}
		/// <summary>
		/// Sets the angle, flip, flop and decline/incline controls of generations 1 to 4 from the
		/// state. The caller sets _programIsChangingControls, so their handlers do not redraw.
		/// </summary>
		private void ShowGenerationControls(){
			NumericUpDown[] angles = {null, _upDownAngle1, _upDownAngle2, _upDownAngle3, _upDownAngle4};
			CheckBox[] flips = {null, _checkBoxFlip1, _checkBoxFlip2, _checkBoxFlip3, _checkBoxFlip4};
			CheckBox[] flops = {null, _checkBoxFlop1, _checkBoxFlop2, _checkBoxFlop3, _checkBoxFlop4};
			RadioButton[] declines = {null, null, _radioButtonDec2, _radioButtonDec3, _radioButtonDec4};
			RadioButton[] inclines = {null, null, _radioButtonInc2, _radioButtonInc3, _radioButtonInc4};
			for(int g = 1; g < 5; g++){
				angles[g].Value = _angle[g];
				flips[g].Checked = Flip[g];
				flops[g].Checked = Flop[g];
				if(g > 1){
					declines[g].Checked = Decline[g];
					inclines[g].Checked = Incline[g];
				}
			}
		}
	}
}
