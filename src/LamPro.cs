using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Lamination_PRO{
	public partial class LamPro : Form, IMruClient{
	/// <summary>
	/// Only 1 to 4 get an ordinal suffix; any other value comes back as bare digits, e.g. 5 gives
	/// "5". InvariantCulture keeps the digits the same under every locale.
	/// </summary>
	private static string GetGenerationString(int generation){
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		sb.Append(generation.ToString(System.Globalization.CultureInfo.InvariantCulture));
		switch(generation){
		case 1:
			sb.Append("st");
			break;
		case 2:
			sb.Append("nd");
			break;
		case 3:
			sb.Append("rd");
			break;
		case 4:
			sb.Append("th");
			break;
		}
		return sb.ToString();
		}
		private void radioButtonFullRU_CheckedChanged_1(object sender, EventArgs e) {
			// There is no Checked guard here, because the value follows the button's state and is
			// right whether this fires on check or on uncheck.
			_fullHalfRu = _radioButtonFullRu.Checked ? "full" : "half";
			DoStatusBar();
			SelectGen(); 
		}
		private void radioButtonTop_CheckedChanged_1(object sender, EventArgs e) {
			// CheckedChanged fires on the button losing its check as well as on the one gaining
			// it. The guard lets only the newly checked button store its value and redraw, so
			// SelectGen runs once.
			if(!_radioButtonTop.Checked){
				return;
			}
			_topBottomBoth = "top";
			SelectGen();
		}

		private void radioButtonBottom_CheckedChanged_1(object sender, EventArgs e) {
			if(!_radioButtonBottom.Checked){
				return;
			}
			_topBottomBoth = "bottom";
			SelectGen(); 		
		}

		private void radioButtonBoth_CheckedChanged_1(object sender, EventArgs e) {
			if(!_radioButtonBoth.Checked){
				return;
			}
			_topBottomBoth = "both";
			SelectGen(); 		
		}
		private void UpDownClipRUs_ValueChanged(object sender, EventArgs e) {
			// The reset runs before the guard, so even a change made by the program returns the
			// frame shift to zero. The reset click also recalculates and redraws the frame on its
			// own.
			_buttonShiftReset.PerformClick();
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void UpDownVFrameRUs_ValueChanged(object sender, EventArgs e) {
			_buttonShiftReset.PerformClick();
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void cbFlip_CheckedChanged(object sender, EventArgs e) {
			// The frame shift is cleared before the guard, so a flip set by the program also
			// starts from an unshifted frame.
			_framecounter = 0;
			_frameoffset = 0;
			_buttonShiftLeft.Enabled = true;
			_buttonShiftRight.Enabled = true;
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void checkBoxClippingRegion_Click(object sender, EventArgs e) {
			if(_checkBoxClippingRegion.Checked){
				if(_btnDisc.Pushed){
					_groupBoxClipDisc.Visible = true;
					_bExportImage.Enabled = true;
					_bExport2Wtp.Enabled = true;
				} else if(_btnRadial.Pushed){
				} else if(_btnFrame.Pushed){
					_groupBoxClipFrame.Visible = true;
				} else if(_btnSw.Pushed){
					_groupBoxSw.Visible = true;
					_bExportImage.Enabled = true;			
					_bExport2Wtp.Enabled = true;			
				} else if(!_btnRadial.Pushed){
					_groupBoxClip.Visible = true;
					_bExportImage.Enabled = true;
					_bExport2Wtp.Enabled = true;
				}
			} else {
				_groupBoxClip.Visible = false;
				_groupBoxClipDisc.Visible = false;
				_bExportImage.Enabled = false;
				_bExport2Wtp.Enabled = false;
			}
			SelectGen(); 
		}
		private void checkBoxShift_CheckedChanged(object sender, EventArgs e) {
			if(e == null){
				throw new ArgumentNullException("e");
			}
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void UpDownAngle1_ValueChanged(object sender, System.EventArgs e) {
			if(e == null){
				throw new ArgumentNullException("e");
			}
			_thisGen = 1;
			// Convert.ToInt16 rounds a decimal to the nearest even value, so 2.5 becomes 2. The
			// track bar throws if the result lies outside its Minimum..Maximum. Setting Value from
			// code does not raise Scroll, so this does not loop back into trackBarGen1_Scroll.
			_trackBarGen1.Value =  (System.Convert.ToInt16(_upDownAngle1.Value));
			_angle[1] = _trackBarGen1.Value;
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void UpDownAngle2_ValueChanged(object sender, System.EventArgs e){
			if(e == null){
				throw new ArgumentNullException("e");
			}
			_thisGen = 2;
			_trackBarGen2.Value =  (System.Convert.ToInt16(_upDownAngle2.Value));
			_angle[2] = _trackBarGen2.Value;
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void UpDownAngle3_ValueChanged(object sender, System.EventArgs e){
			_thisGen = 3;
			_trackBarGen3.Value =  (System.Convert.ToInt16(_upDownAngle3.Value));
			_angle[3] = _trackBarGen3.Value;
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void UpDownAngle4_ValueChanged(object sender, System.EventArgs e){
			_thisGen = 4;
			_trackBarGen4.Value = (System.Convert.ToInt16(_upDownAngle4.Value));
			_angle[4] = _trackBarGen4.Value;
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void trackBarGen1_Scroll(object sender, System.EventArgs e){
			_thisGen = 1;
			_angle[1] = _trackBarGen1.Value;
			// Setting the up-down raises its ValueChanged whenever the value really changes, and
			// that handler also recalculates.
			_upDownAngle1.Value = _angle[1];
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void trackBarGen2_Scroll(object sender, System.EventArgs e){
			_thisGen = 2;
			_angle[2] = _trackBarGen2.Value;
			_upDownAngle2.Value = _angle[2];
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void trackBarGen3_Scroll(object sender, System.EventArgs e){
			_thisGen = 3;
			_angle[3] = _trackBarGen3.Value;
			_upDownAngle3.Value = _angle[3];
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void trackBarGen4_Scroll(object sender, System.EventArgs e){
			_thisGen = 4;
			_angle[4] = _trackBarGen4.Value;
			_upDownAngle4.Value = _angle[4];
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void checkBoxFlip1_CheckedChanged(object sender, System.EventArgs e) {
			// Unlike the angle handlers, the guard comes before the array update. When the program
			// sets these boxes, it must also set Flip and Flop itself.
			if(_programIsChangingControls){
				return;
			}
			_thisGen = 1;
			if(_checkBoxFlip1.Checked){
				Flip[1] = true;
			} else {
				Flip[1] = false;
			}
			SetFlipFlop();
			SelectGen();
		}
		private void checkBoxFlip2_CheckedChanged(object sender, System.EventArgs e) {
			if(_programIsChangingControls){
				return;
			}
			_thisGen = 2;
			if(_checkBoxFlip2.Checked){
				Flip[2] = true;
			} else {
				Flip[2] = false;
			}
			SetFlipFlop();
			SelectGen();
		}
		private void checkBoxFlip3_CheckedChanged(object sender, System.EventArgs e) {
			if(_programIsChangingControls){
				return;
			}
			_thisGen = 3;
			if(_checkBoxFlip3.Checked){
				Flip[3] = true;
			} else {
				Flip[3] = false;
			}
			SetFlipFlop();
			SelectGen();
		}
		private void checkBoxFlip4_CheckedChanged(object sender, System.EventArgs e){
			if(_programIsChangingControls){
				return;
			}
			_thisGen = 4;
			if(_checkBoxFlip4.Checked){
				Flip[4] = true;
			} else {
				Flip[4] = false;
			}
			SetFlipFlop();
			SelectGen();
		}
		private void checkBoxFlop1_CheckedChanged(object sender, System.EventArgs e) {
			if(_programIsChangingControls){
				return;
			}
			_thisGen = 1;
			if(_checkBoxFlop1.Checked){
				Flop[1] = true;
			} else {
				Flop[1] = false;
			}
			SetFlipFlop();
			SelectGen();
		}
		private void checkBoxFlop2_CheckedChanged(object sender, System.EventArgs e) {
			if(_programIsChangingControls){
				return;
			}
			_thisGen = 2;
			if(_checkBoxFlop2.Checked){
				Flop[2] = true;
			} else {
				Flop[2] = false;
			}
			SetFlipFlop();
			SelectGen();
		}
		private void checkBoxFlop3_CheckedChanged(object sender, System.EventArgs e) {
			if(_programIsChangingControls){
				return;
			}
			_thisGen = 3;
			if(_checkBoxFlop3.Checked){
				Flop[3] = true;
			} else {
				Flop[3] = false;
			}
			SetFlipFlop();
			SelectGen();
		}
		private void checkBoxFlop4_CheckedChanged(object sender, System.EventArgs e) {
			if(_programIsChangingControls){
				return;
			}
			_thisGen = 4;
			if(_checkBoxFlop4.Checked){
				Flop[4] = true;
			} else {
				Flop[4] = false;
			}
			SetFlipFlop();
			SelectGen();
		}
		private void radioButtonDec2_CheckedChanged(object sender, System.EventArgs e) {
			if(_programIsChangingControls){
				return;
			}
			_thisGen = 2;
			// For generations 2 to 4, Decline and Incline are kept as opposites. The unchecked
			// branch covers the paired button being chosen.
			if(_radioButtonDec2.Checked){
				Decline[2] = true;
				Incline[2] = false;
			} else {
				Decline[2] = false;
				Incline[2] = true;
			}
			ButtonStates();
			SelectGen();
		}
		private void radioButtonDec3_CheckedChanged(object sender, System.EventArgs e){
			if(_programIsChangingControls){
				return;
			}
			_thisGen = 3;
			if(_radioButtonDec3.Checked){
				Decline[3] = true;
				Incline[3] = false;
			} else {
				Decline[3] = false;
				Incline[3] = true;
			}
			ButtonStates();
			SelectGen();
		}
		private void radioButtonDec4_CheckedChanged(object sender, System.EventArgs e) {
			if(_programIsChangingControls){
				return;
			}
			_thisGen = 4;
			if(_radioButtonDec4.Checked){
				Decline[4] = true;
				Incline[4] = false;
			} else {
				Decline[4] = false;
				Incline[4] = true;
			}
			ButtonStates();
			SelectGen();
		}
		private void comboBoxCutWidth_SelectedIndexChanged(object sender, EventArgs e){
			// The text is stored even on the first pass, so later calculations see it.
			// SelectedItem must not be null here.
			_dispCutWidth = _comboBoxCutWidth.SelectedItem.ToString();
			if(Firsttime){
				return;
			}
			if(!_programIsChangingControls){
				Calculations();
				ZoomToGen();
				SelectGen();
			}
		}
		private void buttonShiftLeft_Click(object sender, EventArgs e){
			_buttonShiftRight.Enabled = true;
			// _framecounter stays within -8..8, and each step moves 1/8 of a repeating unit.
			// Integer division loses the remainder: a 100 px unit steps 12 px, so eight steps
			// reach 96 px, not 100.
			if(_framecounter > -8){
				_framecounter--;
				_frameoffset -= RUpixels[_gen]/8;
				ShowMyBitmap(DrawFrame());
				}
			if(_framecounter == -8){
				_buttonShiftLeft.Enabled = false;
			}
		} 
		private void buttonShiftRight_Click(object sender, EventArgs e){
			_buttonShiftLeft.Enabled = true;
			if(_framecounter < 8){
				_framecounter++;
				_frameoffset += RUpixels[_gen]/8;
				ShowMyBitmap(DrawFrame());
			}
			if(_framecounter == 8){
				_buttonShiftRight.Enabled = false;
			}
		} 
		private void buttonShiftReset_Click(object sender, EventArgs e){
			_buttonShiftLeft.Enabled = true;
			_buttonShiftRight.Enabled = true;
			_framecounter = 0;
			_frameoffset = 0;
			Calculations();
			ShowMyBitmap(DrawFrame());
		}
		private void radioButtonCircular_CheckedChanged(object sender, EventArgs e){
			// 25.4 mm per inch, so 3 gives "76.2mm". Convert.ToString uses the current culture's
			// decimal separator.
			_mmOd.Text = System.Convert.ToString(System.Convert.ToDouble(_upDownOutside.Value) * 25.4) + "mm";
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void radioButtonSquare_CheckedChanged(object sender, EventArgs e){
		}
		private void ppDialog_Load(object sender, EventArgs e){
		}
		private void UpDownSegments_ValueChanged(object sender, EventArgs e){
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void UpDownFrame_ValueChanged(object sender, EventArgs e){
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void UpDownOutside_ValueChanged(object sender, EventArgs e){
			_mmOd.Text = System.Convert.ToString(System.Convert.ToDouble(_upDownOutside.Value) * 25.4) + "mm";
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void UpDownInside_ValueChanged(object sender, EventArgs e) {
			_mmId.Text = System.Convert.ToString(System.Convert.ToDouble(_upDownInside.Value) * 25.4) + "mm";
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void UpDownClip_ValueChanged(object sender, EventArgs e) {
			// Setting Checked from code does not raise Click, so checkBoxClippingRegion_Click does
			// not run and the clip group boxes keep their visibility.
			_checkBoxClippingRegion.Checked = true;
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void UpDownSWwidth_ValueChanged(object sender, EventArgs e) {
			_lblSWwidth.Text = "(" + System.Convert.ToString(System.Convert.ToDouble(_upDownSWwidth.Value) * 25.4) + "mm)";
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void cbSWFlip_CheckedChanged(object sender, EventArgs e) {
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void cbSWShowKerfs_CheckedChanged(object sender, EventArgs e) {
			if(_programIsChangingControls){
				return;
			}
			_checkBoxClippingRegion.Checked = false;
			Calculations(); 
			SelectGen();
		}
		private void UpDownSWCenter_ValueChanged(object sender, EventArgs e) {
			_lblSWcenter.Text = "(" + System.Convert.ToString(System.Convert.ToDouble(_upDownSwCenter.Value) * 25.4) + "mm)";
			if(_programIsChangingControls){
				return;
			}
			Calculations(); 
			SelectGen();
		}
		private void updownSWstrips_ValueChanged(object sender, EventArgs e) {
			// This handler has no _programIsChangingControls guard, so it recalculates even during
			// changes made by the program.
			Calculations(); 
			SelectGen();
		}
		private Bitmap DrawSw() {
			int swWidth = System.Convert.ToInt16(_upDownSWwidth.Value * PixelFactor);
			int ru = RUpixels[_gen];
			int swc = System.Convert.ToInt16(_upDownSwCenter.Value * PixelFactor);
			// No Kerf version
			if(!_cbSwShowKerfs.Checked){
				Bitmap drawarea = new Bitmap(_windowW, _windowH);
				Graphics g = Graphics.FromImage(drawarea);
				Bitmap video_strip_area = new Bitmap(_windowW, swWidth); // New (v3.1)
				Graphics gz = Graphics.FromImage(video_strip_area);		// New (v3.1)
				Bitmap ysc_area = new Bitmap(_windowW, _windowH/2);
				Graphics gb = Graphics .FromImage(ysc_area);
				Bitmap lasts = new Bitmap(_windowW, _windowH/2);
				Graphics gc = Graphics.FromImage(lasts);
				// End new (v3.1)
				int stripCenter = swc/2 + swWidth/2; //  Center of video strip or center bow tie strip.
				g.TranslateTransform(0,_windowH/2);		// center of z0 for the 1st strip.
				gz.TranslateTransform(0, swWidth/2);
				// The offset is half the centre cut plus one kerf per strip. For example, swc 40,
				// kerf 3 and 4 strips give 20 + 12 = 32 px.
				gb.DrawImage(_board[_gen],0, swc/2 + _kerf*System.Convert.ToInt16(_updownSWstrips.Value), _board[_gen].Width, _board[_gen].Height);	
				g.DrawImage(ysc_area, ru/2, -_windowH/2, ysc_area.Width, ysc_area.Height);		//1st stgrip center
				g.DrawImage(ysc_area,-ru/2, -_windowH/2, ysc_area.Width, ysc_area.Height);	
				gc.DrawImage(_board[_gen],0,-_windowH/2 - swc/2 - _kerf*System.Convert.ToInt16(_updownSWstrips.Value), _board[_gen].Width, _board[_gen].Height);
				g.DrawImage(lasts, 0, 0, lasts.Width, lasts.Height);
			
				for(int i=0; i<_updownSWstrips.Value; i++){
					gz.DrawImage(_board[_gen], 0, -_board[_gen].Height/2 - stripCenter, _board[_gen].Width, _board[_gen].Height);
					Image strip = video_strip_area;
					if(_cbSwFlip.Checked){
						// Rotate180FlipX mirrors top to bottom. A copy is mirrored: Mono's
						// libgdiplus ignores a flip of a bitmap that has been drawn on.
						strip = (Image)video_strip_area.Clone();
						strip.RotateFlip(RotateFlipType.Rotate180FlipX);	
					}
					g.DrawImage(strip, 0, i*swWidth, strip.Width, strip.Height);
				
					gz.DrawImage(_board[_gen], 0, -_board[_gen].Height/2 + stripCenter, _board[_gen].Width, _board[_gen].Height);
					strip = video_strip_area;
					if(_cbSwFlip.Checked){
						strip = (Image)video_strip_area.Clone();
						strip.RotateFlip(RotateFlipType.Rotate180FlipX);	
					}
					// Upper strips are drawn at plus and minus half a repeating unit, so they sit
					// half a unit out of step with the lower strips drawn at x 0.
					g.DrawImage(strip, ru/2, -1*(i + 1)*swWidth, strip.Width, strip.Height);
					g.DrawImage(strip, -ru/2, -1*(i + 1)*swWidth, strip.Width, strip.Height);
					stripCenter += swWidth + _kerf;
				}
				_currentjpg = drawarea;
				g.Dispose();
				gz.Dispose();
				gb.Dispose();
				gc.Dispose();
				video_strip_area.Dispose();
				ysc_area.Dispose();
				lasts.Dispose();
				return drawarea;
			}
			// Kerf version
			Bitmap drawarea2 = new Bitmap(_windowW, _windowH);
			Graphics g2 = Graphics.FromImage(drawarea2);
			g2.TranslateTransform(0, _windowH/2);
			// The kerf view draws over whatever image _currentjpg holds at the time, so it depends
			// on the last image drawn.
			g2.DrawImage(_currentjpg, 0, -_board[_gen].Height/2, _board[_gen].Width, _board[_gen].Height);
			Pen p = new Pen(Color.Black, (float)_kerf);
			Pen widecut = new Pen(Color.Black, (float)swc);
			g2.DrawLine(widecut, 0, 0, drawarea2.Width, 0);
			// The first cut lies half a kerf past one strip width from the edge of the centre cut.
			// For example, swWidth 100, kerf 4 and swc 40 put cuts at 122 px, then 226 px, from
			// the centre.
			int width = swWidth + _kerf/2;
			for(int i=1; i<= _updownSWstrips.Value; i++){
				g2.DrawLine(p, 0, -width - swc/2, _windowW, -width - swc/2);
				g2.DrawLine(p, 0, width + swc/2, _windowW, width + swc/2);
				width += swWidth + _kerf;
			}
			_currentjpg = drawarea2;
			g2.Dispose();
			return drawarea2;
		}
		private Bitmap DrawLam() {
			Bitmap layout = new Bitmap(_windowW, _windowH);
			Graphics g = Graphics.FromImage(layout);
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			g.Clear(Color.Black);
			int totalHeight = 0;
			for(int i=0; i<Numstrips; i++){				// First pass, just get total size.
				Strippixels[i] = System.Convert.ToInt16(_getTheWidth.TheWidth(Stripwidth[i]) * PixelFactor);
				totalHeight += Strippixels[i];
			}
			// This starts the stack so it is centred vertically. For example, a height of 600 with
			// strips totalling 200 px gives 199.
			int top = _windowH/2 - (totalHeight/2 + 1);		// Because layout is decrementing.
			Pen bd = new Pen(Color.Black, 1);
			for(int i=0; i<Numstrips; i++){				// Second pass, one cycle for each species, using the image (scanned) in KnownSpecies.
				if(Strippixels[i] > 0){
					_saveFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "Species";
					string speciesFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Species", Species[i]);
					// A missing species file leaves a white outline and a message box for each
					// such strip, but the stack still moves on by the strip's height.
					if(!System.IO.File.Exists(speciesFile)){
						Pen newpen = new Pen(Color.White, 1);
						g.DrawRectangle(newpen, 0, top, _windowW, Strippixels[i]);
						MessageBox.Show("File: " + Species[i] + " not found in the species subdirectory.", "", MessageBoxButtons.OK);
						top = top + Strippixels[i];
					} else {
						Image image = new Bitmap(speciesFile);
						TextureBrush texb = new TextureBrush(image);
						if(Rotate[i]){
							texb.RotateTransform(-90 + _angle[1]); //Note (v3.0.1):  This must align to layout assumptions (& see below).
						}
						g.FillRectangle(texb, 0, top, _windowW, Strippixels[i]);
						g.DrawRectangle(bd, 0,top,_windowW, Strippixels[i]);	
						// Moving the origin shifts where the texture starts, so the grain is
						// centred across the width and begins at this strip's top edge.
						g.TranslateTransform((_windowW/2 - texb.Image.Width/2), top);
						g.FillRectangle(texb, 0, 0, _windowW, Strippixels[i]);
						g.ResetTransform();
						texb.Dispose();
						image.Dispose();
						top = top + Strippixels[i];
					}
				}
			}
			_currentjpg = layout;
			// _board[0] is the generation-0 laminate that DrawStrip cuts for generation 1.
			_board[0] = layout;
			g.Dispose();
			return layout;
		}
		private Bitmap DrawStrip() {
			int ru = RUpixels[_gen];
			Bitmap map = new Bitmap(ru/2, _windowH);
			Graphics g = Graphics.FromImage(map);
			Point rotatePoint = new Point(ru/4, _windowH/2);
			System.Drawing.Drawing2D.Matrix m = new System.Drawing.Drawing2D.Matrix();
			m.RotateAt(-_angle[_gen], rotatePoint);
			g.Transform = m;
			g.TranslateTransform(ru/4, _windowH/2);
			// Needs _gen of 1 or more, because it reads index _gen - 1. Example: a previous unit
			// of 80 px gives 20, placing the source at -300 for decline or -340 for incline.
			int cutCorrect = RUpixels[_gen - 1]/4;
			if(Decline[_gen]){
				if(_gen==1){
					g.DrawImage(_board[_gen-1], -_board[_gen-1].Width/2, -_windowH/2 + 1, _board[_gen-1].Width, _board[_gen-1].Height);
				} else {
					g.DrawImage(_board[_gen-1], -(RUpixels[_gen-1]*4 - cutCorrect), -_windowH/2, _board[_gen-1].Width, _board[_gen-1].Height);
				}
			} else {
				if(_gen==1){
					g.DrawImage(_board[_gen-1], -_board[_gen-1].Width/2, -_windowH/2 + 1, _board[_gen-1].Width, _board[_gen-1].Height);
				} else {
					g.DrawImage(_board[_gen-1], -(RUpixels[_gen-1]*4 + cutCorrect), -_windowH/2, _board[_gen-1].Width, _board[_gen-1].Height);
				}
			}
			_strip[_gen] = map;
			g.Dispose();
			return map;
		}
		private Bitmap DrawGen() {
			int ru = RUpixels[_gen];
			Bitmap mapa = new Bitmap (ru, _windowH);
			Graphics ga = Graphics.FromImage(mapa);
			// A copy: Mono's libgdiplus ignores a flip of a bitmap that has been drawn on. The clone
			// is taken before RotateFlip, so the right half keeps the strip's own orientation.
			Image im1 = (Image)_strip[_gen].Clone();
			Image im2 = (Image)im1.Clone();
			if(Flip[_gen]){
				im1.RotateFlip(Flop[_gen] ? RotateFlipType.RotateNoneFlipXY : RotateFlipType.RotateNoneFlipX);
			} else {
				if(Flop[_gen]){
					im1.RotateFlip(RotateFlipType.Rotate180FlipX);
				}
			}
			ga.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			ga.DrawImage(im1, 0, 0, im1.Width, im1.Height);		
			ga.DrawImage(im2, im1.Width, 0, im2.Width, im2.Height);
			Pen p = new Pen(Color.Black, 1);
			ga.DrawLine(p, 0, 0, 0, _windowH);	
			ga.DrawLine(p, im1.Width, 0, im1.Width, _windowH);
			_chevron[_gen] = mapa;
			// The tile count is forced odd, then two extra tiles and 1 px are added. For example,
			// width 1000 and a 120 px unit give 8, then 9, so 11 × 120 + 1 = 1321 px.
			int tiles = _windowW/(RUpixels[_gen]);
			if(tiles % 2 == 0){
				tiles ++;
			}
			Bitmap checker = new Bitmap((tiles + 2)*ru + 1, _windowH);
			Graphics gb = Graphics.FromImage(checker);
			TextureBrush txb = new TextureBrush(_chevron[_gen]);
			txb.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
			gb.FillRectangle(txb, new Rectangle(0,0,checker.Width, _windowH));
			_currentjpg = checker;
			_board[_gen] = checker;
			ga.Dispose();
			gb.Dispose();
			im1.Dispose();
			im2.Dispose();
			txb.Dispose();
			p.Dispose();
			return checker;
		}
		//===============================================
		private Bitmap DrawSlide() {
			int ru = RUpixels[_gen];
			int tiles = _windowW/(RUpixels[_gen]);
			if(tiles % 2 == 0){
				tiles ++;
			}
			Bitmap mapa = new Bitmap((tiles + 2)*ru + 1, _windowH);
			Graphics ga = Graphics.FromImage(mapa);
			ga.Clear(Color.Black);
			Image fragment = _board[_gen];
			// Both halves are drawn half a kerf toward the joint, which removes the width of one
			// saw cut at the joint line.
			ga.DrawImage(fragment, -ru/2, _kerf/2, fragment.Width, fragment.Height);	
			ga.DrawImage(fragment,  ru/2, _kerf/2, fragment.Width, fragment.Height);	
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			Rectangle rectangle = new Rectangle(0, _windowH/2 + 1, _windowW, _windowH);
			path.AddRectangle(rectangle);
			ga.SetClip(path);
			if(Slideflip[_gen]){
				// A copy is mirrored: Mono's libgdiplus ignores a flip of a bitmap already drawn.
				fragment = (Image)fragment.Clone();
				fragment.RotateFlip(RotateFlipType.RotateNoneFlipX);
				ga.DrawImage(fragment, -ru/2, -_kerf/2,  fragment.Width, fragment.Height);	
				ga.DrawImage(fragment,  ru/2, -_kerf/2, fragment.Width, fragment.Height);	
			}
    		ga.DrawImage(fragment, 0, -_kerf/2 + 1,  fragment.Width, fragment.Height);
			ga.ResetClip();
			Pen joint = new Pen(Color.Black, 1);
			ga.DrawLine(joint, 0, _windowH/2 + 1, _windowW, _windowH/2 + 1);
			_currentjpg = mapa;
			ga.Dispose();
			return mapa;
		}
		private Bitmap Details(Image im) {
			int ru = RUpixels[_gen];
			if(_gen==0){
				// At generation 0 the spacing is measured along the cut, RUpixels[0] /
				// cos(angle[1]), so 100 px at 30° gives 115. At 90° the divisor is zero.
				ru = System.Convert.ToInt16(RUpixels[0]/Math.Sin((90 - _angle[1])*Math.PI/180));
			}
			Bitmap map = new Bitmap (_windowW, _windowH);
			Graphics g = Graphics.FromImage(map);
			Pen red = new Pen(Color.Red,1F);
			Pen aqua = new Pen(Color.Aqua,1F);
			Pen p = new Pen(Color.Black, _kerf);
			g.DrawImage(im, 0, 0, im.Width, _windowH);		// Our composite image.
			// _gen < 4 is required, because the loop reads Decline and _angle at _gen + 1.
			if(_menuItemDetails.Checked && _gen < 4 && !_btnSlide.Pushed && !_btnSlideFlip.Pushed && !_btnFrame.Pushed && !_btnSw.Pushed) {
				if(ru < 2){
					ru = 2; //Handling STRANGE condition. When GEN <= cut width causes problems in ZOOM.
				}
				int unitsAcross = _windowW/(ru);
				// The first cut starts three quarters of a unit left of the origin, or right of it
				// for incline. For a 100 px unit that is -75 or 75.
				int eff = ru/4 - ru;
				if(!Decline[_gen + 1]){ 
					eff = eff - (eff*2);
				}
				for(int i=0; i< 2*unitsAcross; i++){ //Two sets of rectangles only because of STRANGE condition.
					Point rotatePoint = new Point(eff, _windowH/2);
					System.Drawing.Drawing2D.Matrix m = new System.Drawing.Drawing2D.Matrix();
					
					m.RotateAt(_angle[_gen + 1], rotatePoint);	//Note (v3.0.1):  This MUST BE _angle[_gen + 1] and must match layout assumptions (& see below).
					g.Transform = m;
					g.TranslateTransform(eff, _windowH/2);
					// The fixed -1000..2000 length is meant to let the rotated kerf line cross the
					// whole image.
					g.DrawLine(p, 0, -1000, 0, 2000);
					if(_gen > 0){
						g.DrawLine(aqua, 0, -20, 0, 20);		// blue lines
					}
					eff += ru;
				}	
			}
			g.ResetTransform();
			Font font = new Font("Verdana", 14);
			LinearGradientBrush lgb1 = new LinearGradientBrush(this.ClientRectangle,
				Color.Red, Color.Yellow, LinearGradientMode.Horizontal);
			LinearGradientBrush lgb2 = new LinearGradientBrush(this.ClientRectangle, 
				Color.Aqua, Color.Yellow, LinearGradientMode.Horizontal);
			if(_gen == 0 && _btnDetails.Pushed){
				g.DrawString(GetINorMm(_linealLamElements[1]), font, lgb1, 20F, 40F);
				g.DrawString("Lineal laminate required for " + System.Convert.ToString(_upDownSegments.Value) +  " Repeating Units.", font, lgb1, 150F, 40F);	
				// The factor 1.2 is the 20% allowance, so 50 gives 60.
				g.DrawString(GetINorMm(_linealLamElements[1]*1.2), font, lgb1, 20F, 60F);
				g.DrawString("Includes 20% allowance", font, lgb1, 150F, 60F);	
				g.DrawString("Saw kerfs show position of cuts to make next generation.", font, lgb2, 20F, _windowH - 60F);
			}
			if(_gen > 0 && _btnDetails.Pushed){
				if(!_btnFrame.Pushed && !_btnSw.Pushed){
					g.DrawLine(aqua,0, _windowH/2, _windowW, _windowH/2);	// Base of 1st R.U. strip.
				}
				g.DrawLine(red,ru,0, ru, _windowH);						// Base of red R.U.
				g.DrawString(GetINorMm(Ru[_gen]), font, lgb1, 20F, 10F);
				g.DrawString("Repeating Unit (first two strips)", font, lgb1, 150F, 10F);	
				g.DrawString(GetINorMm(_linealLamElements[_gen]), font, lgb1, 20F, 30F);
				g.DrawString("Lineal laminate for " + _upDownSegments.Value +  " Repeating Units", font, lgb1, 150F, 30F);	
				g.DrawString(GetINorMm(_linealLamElements[_gen]*1.2), font, lgb1, 20F, 50F);
				g.DrawString("Includes 20% waste allowance", font, lgb1, 150F, 50F);	
				if(!_btn4ThGen.Pushed && !_btnFrame.Pushed && !_btnSw.Pushed){
					g.DrawString("Saw kerfs show position of cuts to make next generation.", font, lgb2, 20F, _windowH - 60F);
					g.DrawString("Cut through intersections of blue lines.", font, lgb2, 20F, _windowH - 40F);
				}
			}
			_currentjpg = map;
			g.Dispose();
			return map;	
		}
		private int _gen;
		private int _thisGen;
		private int[] _angle = {30, 30, 30, 30, 30};
		private bool[] Flip = {true, true, true, true, true};
		private bool[] Flop = new bool[5];
		private bool[] Decline = {true, true, true, true, true};
		private bool[] Incline = new bool[5];
		private bool[] Slideflip = new bool[5];
		private int[] RUpixels = new int[5];
		private double[] Ru = new double[5];
		private double[] _linealLamElements = new double[5];
		private double[] _linealLamDiscElements = new double[5];
		private Bitmap[] _board = new Bitmap[5];
		private Bitmap[] _strip = new Bitmap[5];
		private Bitmap[] _chevron = new Bitmap[5];
		private int Numstrips;
		private string[] Species = new string[11];
		private string[] Stripwidth = new string[11];
		private int[] Strippixels = new int[11];
		private bool[] Rotate = new bool[11];
		private int PixelFactor = 52;
		private int _kerf;
		private int _windowW = 800;
		private int _windowH = 600;
		private Bitmap _currentjpg;
		private System.IO.MemoryStream _topSegment;
		private System.IO.MemoryStream _bottomSegment;
		private int _framecounter;
		private int _frameoffset;
		private string _fullHalfRu = "full";
		private string _topBottomBoth = "top";
		private bool _programIsChangingControls;
		private bool Firsttime = true;
		private string _dispCutWidth;
		private GetWidth _getTheWidth = new GetWidth();
		private Trigonometry _trig = new Trigonometry();
		private string _shortFileName = "untitled.lam";
		private string _editingFileName = "untitled.lam";
		private IntPtr _wtpHandle;
		private bool _isMetric;
		private bool _moreThanZero = true;
		private string _kerfInInches = "1/8\"";
		private bool _symmetrical;
		private string _lamNotes = "";
		/// <summary>The options and the recent files are kept under this key of HKEY_CURRENT_USER.</summary>
		internal const string RegistryKeyName = @"SOFTWARE\WOODTurner PRO, LLC\Lamination PRO";

		public LamPro(){
			InitializeComponent();
			_mruMenu = new MruMenu(_mnuFileMru, this);
		}

		/// <summary>
		/// Splash, the options kept in the registry and the cut widths (5/8" or 18mm chosen while
		/// Firsttime keeps the combo box from drawing), then the file named on the command line,
		/// or the wizard for a new 5-strip board when there is none or it cannot be read.
		/// </summary>
		private void LamPro_Load(object sender, EventArgs e){
			using(SplashScreen splashscreen = new SplashScreen()){
				splashscreen.ShowDialog(this);
			}
			_moreThanZero = ReadRK("MoreThanZero", "True") != "False";
			_isMetric = ReadRK("Metric", "False") == "True";
			LoadWidths();
			// Index 6 is 5/8" in the inch list and 18mm in the metric list.
			_comboBoxCutWidth.SelectedIndex = 6;
			_kerfInInches = ReadRK("Kerf", "1/8\"");
			this.Text = "Lamination PRO - " + _shortFileName;
			_programIsChangingControls = true;
			ShowGenerationControls();
			_programIsChangingControls = false;
			string[] args = Environment.GetCommandLineArgs();
			// args[0] is the program; a second argument is a .lam file to open.
			if(args.Length > 1){
				OpenMruFile(args[1]);
			}
			if(Firsttime){
				Numstrips = 5;
				ShowWizard();
			}
		}
		/// <summary>
		/// The drawing fills the window beside the details panel, between the toolbar and the
		/// status bar. A minimized window has no area to draw in; a window narrower than the panel
		/// still draws a pixel wide, and the southwest view needs half the height to be a pixel.
		/// </summary>
		private void LamPro_Resize(object sender, EventArgs e){
			if(WindowState == FormWindowState.Minimized){
				return;
			}
			_windowW = Math.Max(1, ClientSize.Width - _groupBoxDetails.Width);
			_windowH = Math.Max(2, ClientSize.Height - _toolBar.Height - _statusBar1.Height);
			if(!Firsttime){
				SelectGen();
			}
		}
		/// <summary>
		/// Pixel sizes at the current zoom and the figures in inches. RUpixels[0] is the cut width;
		/// a generation repeats every two of its strips, so RUpixels[1] is twice the cut width, and
		/// each later strip is GenStripWidth of the strip before at that generation's angle.
		/// Convert.ToInt16 rounds to the nearest whole pixel; a repeating unit keeps at least 2 pixels,
		/// so steep angles at a small zoom still leave strips a pixel wide to draw.
		/// </summary>
		private void Calculations(){
			RUpixels[0] = System.Convert.ToInt16(_getTheWidth.TheWidth(_dispCutWidth, PixelFactor));
			_kerf = System.Convert.ToInt16(_getTheWidth.TheWidth(_kerfInInches, PixelFactor));
			RUpixels[1] = RUpixels[0]*2;
			Ru[0] = _getTheWidth.TheWidth(_dispCutWidth);
			Ru[1] = Math.Round(Ru[0]*2, 2);
			for(int g=2; g<5; g++){
				RUpixels[g] = Math.Max(2, System.Convert.ToInt16(_trig.GenStripWidth(RUpixels[g - 1]/2, _angle[g]))*2);
				Ru[g] = Math.Round(_trig.GenStripWidth(Ru[g - 1], _angle[g]), 2);
			}
			// Each strip cut from the board uses the cut width plus a kerf of board, measured along
			// the board at the 1st cut's angle. The laminate for the chosen number of repeating units
			// doubles each generation, with 10% more each time (1.1, 1.2, ...), as Form1.
			double lamline = _trig.LamLineWidth(_getTheWidth.TheWidth(_kerfInInches) + Ru[0], _angle[1]);
			for(int g=0; g<5; g++){
				_linealLamDiscElements[g] = Math.Round(lamline*System.Convert.ToInt16(_upDownSegments.Value)*Math.Pow(2, g)*(1 + g/10.0), 1);
				_linealLamElements[g] = _linealLamDiscElements[g];
				// The radial view scales the disc figure itself; the lineal figure, as Form1's,
				// halves for single strips and doubles for a disc of only top or only bottom
				// segments.
				if(_radioButtonHalfRu.Checked){
					_linealLamElements[g] /= 2;
				}
				if(_btnDisc.Pushed && !_radioButtonBoth.Checked){
					_linealLamElements[g] *= 2;
				}
			}
			// Sizes are entered in inches; the labels beside them show millimetres.
			_mmOd.Text = System.Convert.ToString(System.Convert.ToDouble(_upDownOutside.Value) * 25.4) + "mm";
			_mmId.Text = System.Convert.ToString(System.Convert.ToDouble(_upDownInside.Value) * 25.4) + "mm";
			_mmClipHeight.Text = System.Convert.ToString(System.Convert.ToDouble(_upDownClip.Value) * 25.4) + "mm";
			_lblSWwidth.Text = "(" + System.Convert.ToString(System.Convert.ToDouble(_upDownSWwidth.Value) * 25.4) + "mm)";
			_lblSWcenter.Text = "(" + System.Convert.ToString(System.Convert.ToDouble(_upDownSwCenter.Value) * 25.4) + "mm)";
		}
		/// <summary>
		/// Draws the view the toolbar and menus ask for. Each generation is cut from the one
		/// before, so the board and every generation up to _gen are drawn again; then the chosen
		/// view of the generation, the clipping region and the details. Only the chosen view's
		/// group boxes show.
		/// </summary>
		private void SelectGen(){
			int view = _gen;
			Bitmap im = DrawLam();
			for(_gen=1; _gen<=view; _gen++){
				DrawStrip();
				im = DrawGen();
			}
			_gen = view;
			bool clip = _checkBoxClippingRegion.Checked;
			bool disc = _btnRadial.Pushed || _btnDisc.Pushed;
			if(_btnSlide.Pushed || _btnSlideFlip.Pushed){
				im = DrawSlide();
			} else if(_btnRadial.Pushed){
				im = DrawRadialLines();
			} else if(_btnDisc.Pushed){
				im = DrawDisc();
				if(clip){
					im = DrawClipDisc(im);
				}
			} else if(_btnFrame.Pushed){
				im = DrawFrame();
			} else if(_btnSw.Pushed){
				im = DrawSw();
			}
			if(clip && !disc && !_btnFrame.Pushed){
				im = DrawClip(im);
			}
			if(_btnDetails.Pushed && !disc){
				im = Details(im);
			}
			_groupBoxRadialKerfs.Visible = disc;
			_groupBoxSegments.Visible = disc;
			_groupBoxClip.Visible = clip && !disc && !_btnFrame.Pushed && !_btnSw.Pushed;
			_groupBoxClipDisc.Visible = clip && _btnDisc.Pushed;
			_groupBoxClipFrame.Visible = _btnFrame.Pushed;
			_groupBoxSw.Visible = _btnSw.Pushed;
			_upDownFrame.Visible = _btnFrame.Pushed;
			_upDownSegments.Visible = !_btnFrame.Pushed;
			_lblElements.Text = _btnFrame.Pushed ? "Sides" : "Repeating Units";
			_bExportImage.Enabled = clip && !_btnRadial.Pushed && !_btnFrame.Pushed;
			_bExport2Wtp.Enabled = _bExportImage.Enabled;
			DoStatusBar();
			ShowMyBitmap(im);
		}
		/// <summary>
		/// After a new cut width, zooms out while the shown generation's repeating unit is wider
		/// than the drawing, so at least one whole unit shows.
		/// </summary>
		private void ZoomToGen(){
			while(RUpixels[_gen] > _windowW && PixelFactor >= 25){
				PixelFactor -= 5;
				Calculations();
			}
			SetZoomButtons();
		}
		/// <summary>
		/// Zoom goes no further in than 97 pixels per inch, nor further out than 22.
		/// </summary>
		private void SetZoomButtons(){
			_menuItemZoomIn.Enabled = _btnZoomIn.Enabled = PixelFactor <= 95;
			_menuItemZoomOut.Enabled = _btnZoomOut.Enabled = PixelFactor >= 25;
		}
		/// <summary>
		/// The segment angle is half the angle between segments: 8 segments give 22.5 degrees. The
		/// board and the disc have no repeating-unit width to show.
		/// </summary>
		private void DoStatusBar(){
			double segangle = 360/System.Convert.ToDouble(_upDownSegments.Value)/2;
			_statusBarSegAngle.Text = "Radial segment angle: " + Math.Round(segangle, 2).ToString() + " degrees";
			_statusBarRUwidth.Text = _gen == 0 || _btnDisc.Pushed ? "" : "Width of repeating unit: " + GetINorMm(Ru[_gen]);
		}
		/// <summary>
		/// The toolbar buttons are not toggle buttons, so Pushed follows the menu checks here.
		/// Flip, flop and the slides act on a generation; decline and incline tell how generations
		/// 2 to 4 were cut from the one before. The radial and disc views print their own figures,
		/// so details are off there.
		/// </summary>
		private void ButtonStates(){
			_btnLam.Pushed = _menuItemLam.Checked = _gen == 0;
			_btn1StGen.Pushed = _menuItem1StGen.Checked = _gen == 1;
			_btn2NdGen.Pushed = _menuItem2NdGen.Checked = _gen == 2;
			_btn3RdGen.Pushed = _menuItem3RdGen.Checked = _gen == 3;
			_btn4ThGen.Pushed = _menuItem4ThGen.Checked = _gen == 4;
			_btnDetails.Visible = _menuItemDetails.Enabled = !_btnRadial.Pushed && !_btnDisc.Pushed;
			_btnFlip.Visible = _btnFlop.Visible = _menuItemFlip.Enabled = _menuItemFlop.Enabled = _gen > 0;
			_btnSlide.Visible = _btnSlideFlip.Visible = _menuItemSlide.Enabled = _menuItemSlideFlip.Enabled = _gen > 0;
			_btnDecline.Visible = _btnIncline.Visible = _menuItemDecline.Enabled = _menuItemIncline.Enabled = _gen > 1;
			_btnDecline.Pushed = _menuItemDecline.Checked = Decline[_gen];
			_btnIncline.Pushed = _menuItemIncline.Checked = Incline[_gen];
			SetFlipFlop();
		}
		private void SetFlipFlop(){
			_btnFlip.Pushed = _menuItemFlip.Checked = Flip[_gen];
			_btnFlop.Pushed = _menuItemFlop.Checked = Flop[_gen];
		}
		/// <summary>
		/// Formats an inch value. In metric mode it shows millimetres, or centimetres above 100 mm:
		/// 2 gives 50.8mm and 5 gives 12.7cm.
		/// </summary>
		private string GetINorMm(double input){
			string units = "\"";
			if(_isMetric){
				input *= 25.4;
				units = "mm";
				if(input > 100){
					input /= 10;
					units = "cm";
				}
			}
			return Math.Round(input, 2).ToString() + units;
		}
		/// <summary>
		/// Spacing of the cuts in pixels: on the board one strip along the board plus a kerf,
		/// in a generation its repeating unit.
		/// </summary>
		private int GetStripWidth(){
			if(_gen == 0){
				return System.Convert.ToInt16(_trig.LamLineWidth(RUpixels[0], _angle[1])) + _kerf;
			}
			return RUpixels[_gen];
		}
		/// <summary>
		/// Shows generation gen, in the view whose button is given (toggled), or plainly when view
		/// is null. The views of a generation exclude each other.
		/// </summary>
		private void ShowView(int gen, ToolBarButton view){
			bool pushed = view != null && !view.Pushed;
			foreach(ToolBarButton b in new ToolBarButton[]{_btnSlide, _btnSlideFlip, _btnRadial, _btnDisc, _btnFrame, _btnSw}){
				b.Pushed = b == view && pushed;
				((MenuItem)b.Tag).Checked = b.Pushed;
			}
			_gen = gen;
			Calculations();
			ButtonStates();
			SelectGen();
		}
		/// <summary>
		/// Every button carries its MenuItem in Tag, so the toolbar and the menus share handlers.
		/// </summary>
		private void toolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e){
			((MenuItem)e.Button.Tag).PerformClick();
		}
		private void menuItemLam_Click(object sender, EventArgs e){
			ShowView(0, null);
		}
		private void menuItem1stGen_Click(object sender, EventArgs e){
			ShowView(1, null);
		}
		private void menuItem2ndGen_Click(object sender, EventArgs e){
			ShowView(2, null);
		}
		private void menuItem3rdGen_Click(object sender, EventArgs e){
			ShowView(3, null);
		}
		private void _menuItem4thGen_Click(object sender, EventArgs e){
			ShowView(4, null);
		}
		/// <summary>
		/// Zoom moves the pixels per inch in steps of 5, between 22 and 97 as Form1. The zoom
		/// buttons are toggle buttons, so they are let up again.
		/// </summary>
		private void menuItemZoomIn_Click(object sender, EventArgs e){
			_btnZoomIn.Pushed = false;
			if(PixelFactor > 95){
				return;
			}
			PixelFactor += 5;
			SetZoomButtons();
			Calculations();
			SelectGen();
		}
		private void menuItemZoomOut_Click(object sender, EventArgs e){
			_btnZoomOut.Pushed = false;
			if(PixelFactor < 25){
				return;
			}
			PixelFactor -= 5;
			SetZoomButtons();
			Calculations();
			SelectGen();
		}
		private void menuItemCutLines_Click(object sender, EventArgs e){
			_menuItemDetails.Checked = !_menuItemDetails.Checked;
			_btnDetails.Pushed = _menuItemDetails.Checked;
			SelectGen();
		}
		/// <summary>
		/// The generation's own Flip box is toggled; its handler sets Flip, the toolbar and the
		/// drawing. Flop, decline and incline go the same way.
		/// </summary>
		private void menuItemFlip_Click(object sender, EventArgs e){
			CheckBox box = new CheckBox[]{null, _checkBoxFlip1, _checkBoxFlip2, _checkBoxFlip3, _checkBoxFlip4}[_gen];
			box.Checked = !box.Checked;
		}
		private void menuItemFlop_Click(object sender, EventArgs e){
			CheckBox box = new CheckBox[]{null, _checkBoxFlop1, _checkBoxFlop2, _checkBoxFlop3, _checkBoxFlop4}[_gen];
			box.Checked = !box.Checked;
		}
		private void menuItemDecline_Click(object sender, EventArgs e){
			new RadioButton[]{null, null, _radioButtonDec2, _radioButtonDec3, _radioButtonDec4}[_gen].Checked = true;
		}
		private void menuItemIncline_Click(object sender, EventArgs e){
			new RadioButton[]{null, null, _radioButtonInc2, _radioButtonInc3, _radioButtonInc4}[_gen].Checked = true;
		}
		private void menuItemSlide_Click(object sender, EventArgs e){
			Slideflip[_gen] = false;
			ShowView(_gen, _btnSlide);
		}
		private void menuItemSlideFlip_Click_1(object sender, EventArgs e){
			Slideflip[_gen] = true;
			ShowView(_gen, _btnSlideFlip);
		}
		private void menuItemRadial_Click(object sender, EventArgs e){
			ShowView(_gen, _btnRadial);
		}
		private void menuItemDisc_Click(object sender, EventArgs e){
			ShowView(_gen, _btnDisc);
		}
		private void menuItemFrame_Click(object sender, EventArgs e){
			ShowView(_gen, _btnFrame);
		}
		private void menuItemSW_Click(object sender, EventArgs e){
			ShowView(_gen, _btnSw);
		}
		private void buttonWizard_Click(object sender, EventArgs e){
			_symmetrical = false;
			ShowWizard();
			_menuItemLam.PerformClick();
		}
		private void textBoxNotes_TextChanged(object sender, EventArgs e){
			_lamNotes = _textBoxNotes.Text;
		}
		private void _label18_Click(object sender, EventArgs e){
		}
		/// <summary>
		/// Passes the strips in; on the first run the wizard gives its defaults to all but a strip
		/// just added. On OK the board is taken back and shown; Add strip or Delete strip close the
		/// wizard with Cancel, and that dialog runs and reopens the wizard.
		/// </summary>
		private void ShowWizard(){
			Wizard wizard = new Wizard();
			wizard.firsttime = Firsttime;
			wizard.IsMetric = _isMetric;
			wizard.numstrips = Numstrips;
			wizard.symmetrical = _symmetrical;
			wizard.editmode = true;
			for(int i=0; i<Numstrips; i++){
				wizard.stripwidth[i] = Stripwidth[i];
				wizard.species[i] = Species[i];
				wizard.rotate[i] = Rotate[i];
			}
			if(wizard.ShowDialog(this) == DialogResult.OK){
				Numstrips = wizard.numstrips;
				_symmetrical = wizard.symmetrical;
				for(int i=0; i<Numstrips; i++){
					Stripwidth[i] = wizard.stripwidth[i];
					Species[i] = wizard.species[i];
					Rotate[i] = wizard.rotate[i];
				}
				_menuItemLam.PerformClick();
				Firsttime = false;
			} else if(wizard.addstrip){
				AddAStrip();
			} else if(wizard.deletestrip){
				DeleteAStrip();
			}
			wizard.Dispose();
		}
		/// <summary>
		/// Up to 11 strips. The dialog counts the new strip; the strips from Position on move one
		/// place down and the new one is blank until the wizard, reopened, fills it.
		/// </summary>
		private void AddAStrip(){
			if(Numstrips > 10){
				MessageBox.Show("You already have the maximum number of strips.");
				return;
			}
			AddNewStrip newstrip = new AddNewStrip();
			newstrip.Numstrips = Numstrips;
			if(newstrip.ShowDialog(this) == DialogResult.OK){
				Numstrips = newstrip.Numstrips;
				int i = Numstrips - 1;
				for(; i>newstrip.Position; i--){
					Stripwidth[i] = Stripwidth[i - 1];
					Species[i] = Species[i - 1];
					Rotate[i] = Rotate[i - 1];
				}
				Stripwidth[i] = "";
				Species[i] = "blank.jpg";
				Rotate[i] = false;
			}
			newstrip.Dispose();
			_symmetrical = false;
			ShowWizard();
			_menuItemLam.PerformClick();
		}
		/// <summary>
		/// At least two strips stay. The dialog leaves the count; the strips after Position move
		/// up one place.
		/// </summary>
		private void DeleteAStrip(){
			if(Numstrips < 3){
				MessageBox.Show("You already have the minimum number of strips.");
				return;
			}
			DeleteAStrip deletestrip = new DeleteAStrip();
			deletestrip.Numstrips = Numstrips;
			if(deletestrip.ShowDialog(this) == DialogResult.OK){
				for(int i=deletestrip.Position; i<Numstrips - 1; i++){
					Stripwidth[i] = Stripwidth[i + 1];
					Species[i] = Species[i + 1];
					Rotate[i] = Rotate[i + 1];
				}
				Numstrips--;
			}
			deletestrip.Dispose();
			_symmetrical = false;
			ShowWizard();
			_menuItemLam.PerformClick();
		}
		private void LoadWidths(){
			_comboBoxCutWidth.Items.Clear();
			_comboBoxCutWidth.Items.AddRange(_isMetric ? Wizard.MetricWidths : Wizard.InchWidths);
		}
		/// <summary>
		/// Reads a value the Options dialog keeps. A missing key gives defaultValue too, so a first
		/// start keeps a 1/8" kerf rather than an empty one.
		/// </summary>
		private string ReadRK(string keyName, string defaultValue){
			using(Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryKeyName, false)){
				return key == null ? defaultValue : key.GetValue(keyName, defaultValue).ToString();
			}
		}
	}
}
