/*
 * Renders the form's views from the current generation's board image: radial cut lines over the
 * board, a disc built from rotated wedges, a board clipped to a disc or ring, a horizontal strip,
 * and a two-piece frame corner. Every drawing method here stores its result in _currentjpg, and
 * the JPEG export, the companion-program transfer and the printed page all read that field, so a
 * view must be drawn before any of them runs. The transfer writes a BMP into the documents
 * subfolder, finds the companion's window with EnumWindows and sends it the path, sizes and
 * instruction text in one WM_COPYDATA message. CreateInstructions builds the text shared by the
 * printout and the transfer. The options handler saves its settings to the registry and then
 * forces a recalculation by reselecting the cut width.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Lamination_PRO
	{
  public partial class LamPro : System.Windows.Forms.Form, IMruClient
    {

    /// <summary>
    /// Copies the current generation's board onto a new bitmap and draws two families of kerf-wide
    /// lines over it, tilted by plus and minus half the segment angle, then adds red reference
    /// lines and text hints. With full units the lines are two units apart; with half units they
    /// are one unit apart and shifted a quarter unit, so the crossings fall where the red lines
    /// show.
    /// </summary>
    private Bitmap DrawRadialLines()
      {
      // Width in pixels of one repeating unit of the shown generation; changed for spacing below
      // and restored before the reference lines.
      int blockunit = RUpixels[_gen];
      Image board = _board[_gen];

      Bitmap jpg = new Bitmap(board.Width, board.Height);
      Graphics g = Graphics.FromImage(jpg);
      g.DrawImage(board, 0, 0, board.Width, board.Height);

      Pen p = new Pen(Color.Black, _kerf);
      float segments = Convert.ToUInt16(_upDownSegments.Value);
      // Half of one segment's angle, so each line leans by half a wedge: 12 segments give 360 / 12
      // / 2 = 15 degrees.
      float rot = (float)360.0 / segments / 2;
      // Integer division of blockunit by 4 first; a unit under 4 pixels counts as 4.
      double nRu = _windowW / Math.Max(1, blockunit / 4);
      // Both families start left of the image edge, so tilted lines that enter from outside still
      // cover the left side.
      int ix = -blockunit * 2, startx = -blockunit;

      int counter = 0;
      // Full units double the step between lines. Half units move ix forward and startx back by a
      // quarter unit; with a 40-pixel unit, ix goes from -80 to -70 and startx from -40 to -50.
      if(_radioButtonFullRu.Checked) blockunit = blockunit * 2;
      else
       {
        // START FROM CENTER WITH HALF RU
        ix = ix + blockunit / 4;
        startx = startx - blockunit / 4;
       } 
      
      //POSITIVE RADIAL

      for (counter = 0; counter < nRu; counter++)
       {
        // TranslateTransform prepends, so the local line at x = 0 is first moved to (startx,
        // middle) and then rotated about that same point; the result is a line through the midline
        // point, leaning by rot.
        Point mp = new Point(startx, _windowH / 2);
        Matrix matrix = new Matrix();
        matrix.RotateAt(rot, mp);
        g.Transform = matrix;
        g.TranslateTransform(startx, _windowH / 2);
        // In local coordinates the line runs from 600 pixels above the midline to 1200 below it.
        g.DrawLine(p, 0, -600, 0, 1200);
        matrix.Dispose();
        startx = startx + blockunit;
       }

      //---NEGATIVE RADIAL

      for (counter = 0; counter < nRu; counter++)
       {
        // Same construction as the loop above, leaning the other way by -rot.
        Point mp = new Point(ix, _windowH / 2);
        Matrix matrix = new Matrix();
        matrix.RotateAt(-rot, mp);
        g.Transform = matrix;
        g.TranslateTransform(ix, _windowH / 2);
        g.DrawLine(p, 0, -600, 0, 1200);
        matrix.Dispose();
        ix = ix + blockunit;
       }

      //Write hints on image
      
      Pen redpen = new Pen(Color.Red, 1.0f);
      // The gradient spans the form's client rectangle, so the text colour depends on its x
      // position in the form, not in the image.
      LinearGradientBrush lb = new LinearGradientBrush(ClientRectangle, Color.Red, Color.Yellow, LinearGradientMode.Horizontal);
      Font sansserifFont = new Font("Verdana", 14);

      // Drops the last rotation so the hints are placed in plain image coordinates.
      g.ResetTransform();
      // horizontal reference line
      g.DrawLine(redpen, 0, _windowH / 2, _windowW, _windowH / 2);

      // Restores the undoubled unit so the vertical reference lines mark a single unit.
      blockunit = RUpixels[_gen];
      g.DrawString("Cut through intersections of red lines", sansserifFont, lb, 20, _windowH - 40);

      string cnt;
      double factor = 1;
      // Only when the "both" option is unchecked is the lineal length scaled by 1.75; the "both"
      // case keeps a factor of 1.
      if(!_radioButtonBoth.Checked)
        {
        factor = 1.75;
        cnt = Convert.ToInt16(_upDownSegments.Value) + " top OR " + Convert.ToInt16(_upDownSegments.Value) + " bottom radial segments.";
        }
      else cnt = Convert.ToInt16(_upDownSegments.Value) + " top AND bottom radial segments.";

      // Vertical reference lines

      double fullorhalfruscaling = 1;
      // Full units put the two lines one unit apart at 2 and 3 units. Half units pull each in by a
      // quarter unit: with a 40-pixel unit, offset 10 gives lines at 90 and 110, half a unit
      // apart, and the lineal length is halved.
      if(_radioButtonFullRu.Checked)
        {
        g.DrawLine(redpen, blockunit * 2, 0, blockunit * 2, _windowH);
        g.DrawLine(redpen, blockunit * 2 + blockunit, 0, blockunit * 2 + blockunit, _windowH);
        }
      else
        {
        fullorhalfruscaling = 0.5;
        int offset = blockunit / 4;
        g.DrawLine(redpen, blockunit * 2 + offset, 0, blockunit * 2 + offset, _windowH);
        g.DrawLine(redpen, blockunit * 3 - offset, 0, blockunit * 3 - offset, _windowH);
        }

      // Example: a lineal length of 10, one side and half units gives 10 * 1.75 * 0.5 = 8.75, and
      // the second line shows 8.75 * 1.2 = 10.5, the 20% allowance.
      g.DrawString(GetINorMm(_linealLamDiscElements[_gen] * factor * fullorhalfruscaling), sansserifFont, lb, 20, 30);
      g.DrawString("Lineal laminate for " + cnt, sansserifFont, lb, 150, 30);
      g.DrawString(GetINorMm(_linealLamDiscElements[_gen] * factor * fullorhalfruscaling * 1.2), sansserifFont, lb, 20, 50);
      g.DrawString("Includes 20% allowance", sansserifFont, lb, 150, 50);

      _currentjpg = jpg;
      g.Dispose();
      p.Dispose();
      redpen.Dispose();
      lb.Dispose();
      sansserifFont.Dispose();
      return jpg;
      }


    /// <summary>
    /// Builds two segment images from the board, one shifted by a unit and one flipped, keeps them
    /// as JPEG streams in _bottomSegment and _topSegment, and fills triangular wedges with them
    /// around the window centre, turning by the full segment angle each time. Black spokes are then
    /// drawn along the wedge edges.
    /// </summary>
    private Bitmap DrawDisc()
      {
      int zeroscaledblockunit = RUpixels[_gen];
      // Full angle of one wedge: 12 segments give 30 degrees.
      float rot = 360f / Convert.ToUInt16(_upDownSegments.Value);

      if(_radioButtonHalfRu.Checked) zeroscaledblockunit = zeroscaledblockunit / 2;
      // Height of a wedge whose half-base is the unit and whose apex angle is rot. With a 40-pixel
      // unit and 30 degrees: 40 * tan(75°) ≈ 149.3, rounded to 149, and half of that (integer)
      // moves the board down by 74.
      double beta = zeroscaledblockunit * Math.Tan((90 - rot / 2) * Math.PI / 180);

    
      // The bitmap is square with the window width on both sides, while the vertical origin uses
      // half the window height.
      Bitmap bottomBitmap = new Bitmap(_windowW, _windowW);
      Graphics g = Graphics.FromImage(bottomBitmap);
      g.Clear(Color.Black);
      g.TranslateTransform(_windowW / 2, _windowH / 2);

      Image board = _board[_gen];

      if (_radioButtonFullRu.Checked)
      { 
        // The bottom segment's board is shifted right by one unit; the top one below is not
        // shifted and sits 2 pixels higher.
        g.DrawImage(board, -board.Width / 2 + zeroscaledblockunit, -board.Height / 2 + Convert.ToInt16(beta) / 2, board.Width, board.Height);
      }
      else
      {
        g.DrawImage(board, -board.Width / 2 + zeroscaledblockunit, -board.Height / 2 + Convert.ToInt16(beta) / 2, board.Width, board.Height);
      }
      // The stream stays open in a field: Image.FromStream reads from it further down, and GDI+
      // needs the stream for as long as that image lives.
      MemoryStream ms = new MemoryStream();
      bottomBitmap.Save(ms, ImageFormat.Jpeg);

      _bottomSegment = ms;

      Bitmap topBitmap = new Bitmap(_windowW, _windowW);
      Graphics g1 = Graphics.FromImage(topBitmap);
      g1.Clear(Color.Black);
      g1.TranslateTransform(_windowW / 2, _windowH / 2);
      g1.Clear(Color.Black);
      // The two segment streams differ only by this flip. A copy is flipped: Mono's libgdiplus
      // ignores a flip of a bitmap that has been drawn on.
      board = (Image)board.Clone();
      board.RotateFlip(RotateFlipType.Rotate180FlipX);
      if (_radioButtonFullRu.Checked)
      {
        g1.DrawImage(board, -board.Width / 2, -board.Height / 2 + Convert.ToInt16(beta) / 2 - 2, board.Width, board.Height);
      }
      else
      {
        g1.DrawImage(board, -board.Width / 2, -board.Height / 2 + Convert.ToInt16(beta) / 2 - 2, board.Width, board.Height);
      }
      MemoryStream ms1 = new MemoryStream();
      topBitmap.Save(ms1, ImageFormat.Jpeg);

      _topSegment = ms1;

      Bitmap jpg = new Bitmap(_windowW, _windowH);
      Graphics g2 = Graphics.FromImage(jpg);
      g2.Clear(Color.Black);

      Point spot = new Point(_windowW / 2, _windowH / 2);
      // Half the base of each wedge, from the unit less the kerf times four. With a 40-pixel unit
      // and a kerf of 2: (40 - 2) * 4 = 152, and h1 = 152 * tan(75°) ≈ 567.
      int alpha = (zeroscaledblockunit - _kerf) * 4;
      double h1 = alpha * Math.Tan((90 - rot / 2) * Math.PI / 180);

      // A triangle with its apex at the window centre that opens downward; every wedge is this
      // shape rotated about the centre.
      Point[] points =             {
               new Point(_windowW/2-alpha,_windowH/2+Convert.ToInt16(h1)),
               new Point(_windowW/2,_windowH/2),
               new Point(_windowW/2+alpha,_windowH/2+Convert.ToInt16(h1)),
                 };
      GraphicsPath gpx = new GraphicsPath();
      gpx.AddPolygon(points);

      // These images come from the JPEG streams, so they are re-encoded copies of the segment
      // bitmaps.
      Image topImage = Image.FromStream(_topSegment);

      GraphicsPath gpytop = (GraphicsPath)gpx.Clone();

      GraphicsPath gpx1 = new GraphicsPath();
      gpx1.AddPolygon(points);
      Image bottomImage = Image.FromStream(_bottomSegment);
      GraphicsPath gpybottom = (GraphicsPath)gpx1.Clone();

      // The matrix is never reset inside the loop, so each RotateAt adds another rot. With 12
      // segments, 6 passes make 12 turns of 30 degrees, a full circle.
      Matrix matrix = new Matrix();
      // Each pass fills two adjacent wedges, one top and one bottom, so an odd segment count
      // leaves one wedge unfilled. Each wedge gets its own brush: Mono's libgdiplus keeps the
      // transform of a texture brush's first fill.
      for (int counter = 1; counter <= _upDownSegments.Value / 2; counter++)
      {
        matrix.RotateAt(rot, spot);
        g2.Transform = matrix;
        // Top only fills both wedges of a pass from the top image, bottom only fills both from the
        // bottom image, and "both" alternates top and bottom.
        if (_radioButtonTop.Checked || _radioButtonBoth.Checked)
        {
          using (TextureBrush top = new TextureBrush(topImage)) g2.FillPath(top, gpytop);
        }
        else
        {
          using (TextureBrush bottom = new TextureBrush(bottomImage)) g2.FillPath(bottom, gpybottom);
        }

        matrix.RotateAt(rot, spot);
        g2.Transform = matrix;
        if (_radioButtonBottom.Checked || _radioButtonBoth.Checked)
        {
          using (TextureBrush bottom = new TextureBrush(bottomImage)) g2.FillPath(bottom, gpybottom);
        }
        else
        {
          using (TextureBrush top = new TextureBrush(topImage)) g2.FillPath(top, gpytop);
        }
      }
      Pen blackpen = new Pen(Color.Black, 3.0f);
      // Starting half a wedge back puts the first spoke, after its first turn, at +rot/2; each
      // later spoke is one wedge further on, along the wedge edges.
      matrix.Reset();
      matrix.RotateAt(-rot / 2, spot);

      // Runs segments + 1 times, so the last spoke lands on the first one again.
      for (int counter = 0; counter <= _upDownSegments.Value; counter++)
      {
        matrix.RotateAt(rot, spot);
        g2.Transform = matrix;
        // The prepended translation puts the local origin at the centre, so each spoke runs 2000
        // pixels outward from the centre along the rotated axis.
        g2.TranslateTransform(_windowW / 2, _windowH / 2);
        g2.DrawLine(blackpen, 0, 0, 0, 2000);
      }

      _currentjpg = jpg;
      g1.Dispose();
      g.Dispose();
      g2.Dispose();
      bottomBitmap.Dispose();
      topBitmap.Dispose();
      // board is the flipped copy here, so the shared _board entry is not disposed.
      board.Dispose();
      topImage.Dispose();
      bottomImage.Dispose();
      return jpg;
      }

      /// <summary>
      /// Draws the given image over the whole window, clipped to a centred circle or square whose
      /// size is the outside value times PixelFactor, paints the inside value's hole black and
      /// outlines both.
      /// </summary>
      private Bitmap DrawClipDisc(Image im)
      {
      Bitmap jpg = new Bitmap(_windowW, _windowH);
      Graphics g = Graphics.FromImage(jpg);

      g.Clear(Color.Black);

      GraphicsPath gp = new GraphicsPath();
      int outer = System.Convert.ToInt16(_upDownOutside.Value * PixelFactor);
      // After this the origin is the window centre, so the rectangle and hole are centred on it.
      g.TranslateTransform(_windowW / 2, _windowH / 2);
      Rectangle rectangle = new Rectangle(-outer / 2, -outer / 2, outer, outer);
      if (_radioButtonCircular.Checked)
      {
        gp.AddEllipse(rectangle);
        g.SetClip(gp);

        int inner = System.Convert.ToInt16(_upDownInside.Value * PixelFactor);
               // The image is scaled to the full window before clipping, so the disc shows the
               // middle of the view.
               g.DrawImage(im, -_windowW / 2, -_windowH / 2, _windowW, _windowH);

        Rectangle hole = new Rectangle(-inner / 2, -inner / 2, inner, inner);
        // The hole is filled inside the clip, so an inside value larger than the outside one only
        // blackens what lies within the outer shape.
        g.FillEllipse(new SolidBrush(Color.Black), hole);

        Pen blackPen = new Pen(Color.DarkSlateGray, 2);

        g.SmoothingMode = SmoothingMode.AntiAlias;

        // The outline sits on the clip edge, so the half of the 2-pixel pen that falls outside is
        // cut off.
        g.DrawEllipse(blackPen, rectangle);
        Pen pen = new Pen(Color.DarkSlateGray, 1);
        g.DrawEllipse(pen, hole);
      }
      else
      {
        gp.AddRectangle(rectangle);
        g.SetClip(gp);

        int inner = System.Convert.ToInt16(_upDownInside.Value * PixelFactor);
        g.DrawImage(im, -_windowW / 2, -_windowH / 2, _windowW, _windowH);

        Rectangle hole = new Rectangle(-inner / 2, -inner / 2, inner, inner);
        g.FillRectangle(new SolidBrush(Color.Black), hole);

        Pen blackPen = new Pen(Color.DarkSlateGray, 2);

        g.SmoothingMode = SmoothingMode.AntiAlias;

        g.DrawRectangle(blackPen, rectangle);
        Pen pen = new Pen(Color.DarkSlateGray, 1);
        g.DrawRectangle(pen, hole);
      }
      _currentjpg = jpg;
      g.Dispose();
      return jpg;
      }

    /// <summary>
    /// Keeps a horizontal band of the image, as tall as the clip thickness and centred vertically,
    /// over a black background; with shift checked the image moves left by half a unit, e.g. 20
    /// pixels for a 40-pixel unit.
    /// </summary>
    private Bitmap DrawClip(Image im)
      {
      int blockunit = RUpixels[_gen];

      Bitmap jpg = new Bitmap(_windowW, _windowH);

      Graphics g = Graphics.FromImage(jpg);
    

      int shift = 0;
      if (_checkBoxShift.Checked)
        shift = blockunit / 2;

      g.Clear(Color.Black);

      GraphicsPath gp = new GraphicsPath();
      // Clip thickness converted to pixels; Convert.ToInt16 rounds and throws if the result leaves
      // the Int16 range.
      int thickness = Convert.ToInt16(_upDownClip.Value * PixelFactor);

      Rectangle rectangle = new Rectangle(0, _windowH / 2 - thickness / 2, _windowW, thickness);
      gp.AddRectangle(rectangle);

      g.SetClip(gp);
      g.DrawImage(im, -shift, 0, im.Width, im.Height);

      Pen blueprint = new Pen(Color.SlateGray, 1);
      g.DrawRectangle(blueprint, -shift, _windowH / 2 - thickness / 2, _windowW - 1, thickness - 1);
      g.Dispose();
      _currentjpg = jpg;
      g.Dispose();
      return jpg;
      }

    /// <summary>
    /// Draws one frame corner: the clipped strip is cut into a trapezoid with a slanted end and
    /// joined to a flipped, rotated copy along that slant. The inside and outside lengths of both
    /// frame members are written to the labels in inches and millimetres.
    /// </summary>
    private Bitmap DrawFrame()
      {
      int _blockunit = RUpixels[_gen];
      // Half the mitre angle from the side count: 4 sides give 180 / 4 = 45 degrees.
      float alphah = 180f / (Convert.ToUInt16(_upDownFrame.Value));
      _upDownClip.Value = _upDownClip.Value;


      Bitmap jpg = new Bitmap(_windowW, _windowH);
      // Pixel distance from the left edge to the middle of the mitre, half of the unit count times
      // the unit plus the frame offset; distanceV does the same for the vertical member.
      System.Decimal distance = _blockunit * _upDownClipRUs.Value / 2 + _frameoffset;
      System.Decimal distanceV = _blockunit * _upDownVFrameRUs.Value / 2 + _frameoffset;

     // DrawClip also sets _currentjpg; the frame bitmap replaces it at the end.
     Bitmap im = DrawClip(_board[_gen]);

      // Flips are made on copies: Mono's libgdiplus ignores a flip of a bitmap that has been drawn on.
      if(_cbFlip.Checked)
        {
        im = (Bitmap)im.Clone();
        im.RotateFlip(RotateFlipType.Rotate180FlipX);
        }

      
      int h = Convert.ToInt16(_upDownClip.Value * PixelFactor);
      // Horizontal run of the slant over half the strip height: h = 60 and 45 degrees give 30 *
      // tan(45°) = 30.
      short dy = Convert.ToInt16(h / 2 * Math.Tan(alphah * Math.PI / 180));
      // Outside length is twice the distance to the long edge of the slant, in inches after
      // dividing by PixelFactor. If PixelFactor were 100, distance 100 and dy 30 give 2.6 inches,
      // shown as 66 mm after rounding 66.04.
      decimal a = (distance + dy) * 2 / PixelFactor;
      _labelHoutside.Text = Convert.ToString(Math.Round(a, 2)) + "\" (" + Convert.ToString(Convert.ToInt16(Convert.ToDouble(a) * 25.4))+"mm)";

 
      a = (distance - dy) * 2 / PixelFactor;
      // A slant wider than the distance would make the inside length negative; it is shown as
      // zero.
      if (a < 0)
        a = 0;
      _labelHinside.Text = Convert.ToString(Math.Round(a, 2)) + "\" (" + Convert.ToString(Convert.ToInt16(Convert.ToDouble(a) * 25.4))+"mm)";

      decimal b = (distanceV + dy) * 2 / PixelFactor;
      _labelVoutside.Text = Convert.ToString(Math.Round(b, 2)) + "\" (" + Convert.ToString(Convert.ToInt16(Convert.ToDouble(b) * 25.4))+"mm)";

      b = (distanceV - dy) * 2 / PixelFactor;
      if (b < 0)
        b = 0;
      _labelVinside.Text = Convert.ToString(Math.Round(b, 2)) + "\" (" + Convert.ToString(Convert.ToInt16(Convert.ToDouble(b) * 25.4))+"mm)";

      Matrix matrix = new Matrix();

      Graphics g = Graphics.FromImage(jpg);


      // Rotation centre on the horizontal midline at the middle of the slanted end.
      Point spot = new Point(System.Convert.ToInt16(distance), _windowH / 2);
      // Trapezoid from the left edge to the slant: its top right corner is dy past the midpoint
      // and its bottom right corner dy short of it.
      Point[] points =             {
               new Point(0,_windowH/2-(h)/2),
               new Point(System.Convert.ToInt16(distance)+dy,_windowH/2-(h)/2),
               new Point(System.Convert.ToInt16(distance)-dy,_windowH/2+(h)/2),
               new Point(0,_windowH/2+(h)/2)
                 };

      GraphicsPath gp = new GraphicsPath();
      gp.AddPolygon(points);


      TextureBrush texBrush = new TextureBrush(im);

      using (GraphicsPath gpy = (GraphicsPath)gp.Clone())
        {
        matrix.RotateAt(0, spot);
        g.Transform = matrix;

        g.FillPath(texBrush, gpy);
      }

      // The second member is cut from a flipped copy, and its trapezoid mirrors the slant so the
      // two ends match.
      im = (Bitmap)im.Clone();
      im.RotateFlip(RotateFlipType.Rotate180FlipX);

      Point[] points1 =             {
               new Point(0,_windowH/2-(h)/2),
               new Point(System.Convert.ToInt16(distance)-dy,_windowH/2-(h)/2),
               new Point(System.Convert.ToInt16(distance)+dy,_windowH/2+(h)/2),
               new Point(0,_windowH/2+(h)/2)
                 };

      GraphicsPath gp1 = new GraphicsPath();
      gp1.AddPolygon(points1);


      TextureBrush texBrush1 = new TextureBrush(im);

      using (GraphicsPath gpy1 = (GraphicsPath)gp1.Clone())
        {
        // Turns the second member by twice the half-angle plus 180 about the mitre point: 45
        // degrees gives 270, standing it at a right angle to the first.
        matrix.RotateAt(alphah * 2 + 180, spot);
        g.Transform = matrix;


        g.FillPath(texBrush1, gpy1);
      }

      Pen blackpen = new Pen(Color.Black, 1.0f);

      // Drawn while the second member's rotation is still set, so the line follows that member's
      // slanted end, which is the joint.
      g.DrawLine(blackpen, System.Convert.ToInt16(distance)-dy, _windowH/2-(h)/2, 
                         System.Convert.ToInt16(distance)+dy, _windowH/2+(h)/2);
   

     _currentjpg = jpg;
     g.Dispose();
      return jpg;
      }

    /// <summary>
    /// Saves the current view as a JPEG through the save dialog: one repeating unit wide and one
    /// clip thickness tall for strips, or a square of the outside size for discs. A cancelled
    /// dialog writes nothing.
    /// </summary>
    private  void ExportRuImage()
      {
      string outfile = "untitled.jpg";

      if (!_btnDisc.Pushed)
      {
        int height = System.Convert.ToInt16(_upDownClip.Value * PixelFactor);
        int width = RUpixels[_gen];
        Bitmap bt = new System.Drawing.Bitmap(width, height, PixelFormat.Format32bppArgb);
        Graphics gr = Graphics.FromImage(bt);
        gr.Clear(Color.Black);

        Bitmap im = _currentjpg;

        gr.TranslateTransform(width / 2, height / 2);

        // After the translation this puts the image's left edge at x = 0 and centres it
        // vertically, so the file holds the leftmost unit of the view.
        gr.DrawImage(im, -width / 2, -im.Height / 2);


        _saveFileDialog.Filter = "Repeating Unit Image (*.jpg)|*.jpg";
        _saveFileDialog.DefaultExt = ".jpg";
        _saveFileDialog.FileName = outfile;
        _saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\My Lamination PRO";
        if (_saveFileDialog.ShowDialog() == DialogResult.OK)
        {
          outfile = _saveFileDialog.FileName;

          // FileMode.Create replaces any file already at the chosen path.
          System.IO.FileStream f = new FileStream(outfile, FileMode.Create, FileAccess.ReadWrite);
          
          bt.Save(f, ImageFormat.Jpeg);
          

          f.Close();
          
        }
        gr.Dispose();
      }
      else // disc
      {
        int width = System.Convert.ToInt16(_upDownOutside.Value * PixelFactor);
        Bitmap bt = new System.Drawing.Bitmap(width, width, PixelFormat.Format32bppArgb);
        Graphics gr = Graphics.FromImage(bt);
        gr.Clear(Color.Black);

        Bitmap im = _currentjpg;

        gr.TranslateTransform(width / 2, width / 2);
        // The view is centred in the square, so the disc in the middle of the view fills the file.
        gr.DrawImage(im, -im.Width / 2, -im.Height / 2, im.Width, im.Height);

        _saveFileDialog.Filter = "Repeating Unit Image (*.jpg)|*.jpg";
        _saveFileDialog.DefaultExt = ".jpg";
        _saveFileDialog.FileName = outfile;
        _saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\My Lamination PRO";

        if (_saveFileDialog.ShowDialog() == DialogResult.OK)
        {
          outfile = _saveFileDialog.FileName;

          System.IO.FileStream f = new FileStream(outfile, FileMode.Create, FileAccess.ReadWrite);

          bt.Save(f, ImageFormat.Jpeg);

          f.Close();
        }
        gr.Dispose();
      }
      }

    /// <summary>
    /// Writes the current view as a BMP into the documents subfolder, then looks for the companion
    /// program's window; if one is found it sends the file path, two sizes and the instruction
    /// text, otherwise it tells the user where the file is.
    /// </summary>
    private void Export2Wtp()
      {
      const int WM_COPYDATA = 0x004A;
      string _exportfile = "export.bmp";
 
      string instructions;

      // Sets the process-wide current directory, so the relative export file name, and any other
      // relative path used later in the process, resolve against this folder.
      Environment.CurrentDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\My Lamination PRO";

      if (_btnDisc.Pushed)
      {
        int width = System.Convert.ToInt16(_upDownOutside.Value * PixelFactor);
        Bitmap bt = new Bitmap(width, width, PixelFormat.Format32bppArgb);
        Graphics gr = Graphics.FromImage(bt);
        gr.Clear(Color.Black);

        Bitmap im = _currentjpg;

        gr.TranslateTransform(width / 2, width / 2);
        gr.DrawImage(im, -im.Width / 2, -im.Height / 2, im.Width, im.Height);


        FileStream f = new FileStream(_exportfile, FileMode.Create, FileAccess.ReadWrite);

        bt.Save(f, ImageFormat.Bmp);

        f.Close();
        gr.Dispose();
        bt.Dispose();
      }
      else
      {
        int width = RUpixels[_gen];
        int height = System.Convert.ToInt16(_upDownClip.Value * PixelFactor);
        Bitmap bt = new Bitmap(width, height, PixelFormat.Format32bppArgb);
        Graphics gr = Graphics.FromImage(bt);
        // The bitmap is sized from the unit width, but the drawing offsets use the strip width;
        // both offsets use the same value, so the image's left edge is at x = 0.
        width = GetStripWidth();
        gr.Clear(Color.Black);

        Bitmap im = _currentjpg;

        gr.TranslateTransform(width / 2, height / 2);

        gr.DrawImage(im, -width / 2, -im.Height / 2, im.Width, im.Height);


        FileStream f = new FileStream(_exportfile, FileMode.Create, FileAccess.ReadWrite);

        bt.Save(f, ImageFormat.Bmp);

        f.Close();
        gr.Dispose();
        bt.Dispose();
      }

       // EnumWindows calls FindWtpWindow once per top-level window until it returns false; the
       // handle is cleared first so an earlier search's result is not reused.
       Callback fw = new Callback(FindWtpWindow);
      _wtpHandle = IntPtr.Zero;
      WIN32.EnumWindows(fw, IntPtr.Zero);

      string filepath =Environment.CurrentDirectory + "\\" + _exportfile;

      if (_wtpHandle == IntPtr.Zero)
        {
        MessageBox.Show("The exported image can be found at " + filepath + ".\r\nYou can automotically transfer the image to WOODTurnerPRO if WOODTurnerPRO is running when you export.");
        }
      else
        {
        instructions = CreateInstructions();

        WIN32.Copydatastruct cds;

        if (_btnDisc.Pushed)
          {
          // Four NUL-terminated fields: the outside size twice for discs, or the unit width and
          // clip thickness for strips, then the file path and the instructions.
          string formatString = "{0}\0{1}\0{2}\0{3}\0";


          filepath = string.Format(formatString, _upDownOutside.Value, _upDownOutside.Value, filepath, instructions);
          }
        else
          {
          string formatString = "{0}\0{1}\0{2}\0{3}\0";

           filepath = string.Format(formatString, Ru[_gen], _upDownClip.Value, filepath, instructions);
        }

        cds.DwData = new IntPtr(2);
        // The byte count includes the terminating NUL that StringToCoTaskMemAnsi writes after the
        // ANSI text.
        cds.CbData = filepath.Length + 1;
        cds.LpData = Marshal.AllocCoTaskMem(filepath.Length);
        // StringToCoTaskMemAnsi allocates its own block, so the one above is freed first.
        Marshal.FreeCoTaskMem(cds.LpData);
        cds.LpData = Marshal.StringToCoTaskMemAnsi(filepath);


        // The structure is copied into unmanaged memory for the message's lParam; SendMessage
        // waits for the receiving window to handle WM_COPYDATA, so both blocks are freed right
        // after it returns.
        IntPtr ptrCopyDataStruct = Marshal.AllocCoTaskMem(Marshal.SizeOf(cds));
        Marshal.StructureToPtr(cds, ptrCopyDataStruct, true);


        WIN32.SendMessage(_wtpHandle, WM_COPYDATA, 0, ptrCopyDataStruct);
        Marshal.FreeCoTaskMem(cds.LpData);
        Marshal.FreeCoTaskMem(ptrCopyDataStruct);
      }


      return;
      }

    private void ShowMyBitmap(Image image)
    {
      _pictureBox.Image = image;
    }





    /// <summary>
    /// Enumeration callback: reads up to 255 characters of each window's title and stops
    /// enumeration at the first title containing the companion's suffix, keeping its handle in
    /// _wtpHandle.
    /// </summary>
    public  bool FindWtpWindow(IntPtr hWnd, IntPtr lParam)
      {
      StringBuilder sb = new StringBuilder(256);
      WIN32.GetWindowText(hWnd, sb, 256);
      if(sb.ToString().Contains(" - WOODTurner PRO"))
        {
        _wtpHandle = hWnd;
        return false;
        }
      return true;
      }
    /// <summary>
    /// Prints one page: the current view scaled into a fixed 500 by 375 box, the instruction text
    /// below it and a footer at a fixed height. Black is turned into paper: pixels from (0,0,0) to
    /// (20,20,20) are keyed transparent and pure black is also remapped to white.
    /// </summary>
    private void printDoc_PrintPage(object obj, System.Drawing.Printing.PrintPageEventArgs e)
    {
      int x_pos = 0;
      int y_pos = 0;
      Font aFont = new Font("Verdana", 10);
      Graphics g = e.Graphics;

      y_pos = e.MarginBounds.Top;
      x_pos = e.MarginBounds.Left;
 
      ColorMap[] colorMap = new ColorMap[1];

      colorMap[0] = new ColorMap();
      colorMap[0].OldColor = Color.Black;
      colorMap[0].NewColor = Color.White;


      Color imageTransparentColor = Color.FromArgb(0, 0, 0);
      Color imageTransparencyRangeColor = Color.FromArgb(20, 20, 20); // just a little tolerance


      ImageAttributes imgAttr = new ImageAttributes();
      imgAttr.SetColorKey(imageTransparentColor, imageTransparencyRangeColor, ColorAdjustType.Default);
      imgAttr.SetRemapTable(colorMap);

      Image img = _currentjpg;

      Rectangle destRect = new Rectangle(e.MarginBounds.Left, 20, 500,375);
      g.DrawImage(img, destRect, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imgAttr);

      // Instruction text starts 350 units below the top margin, beneath the image box.
      y_pos = y_pos + 350;


      g.DrawString("File: " + _shortFileName, aFont, Brushes.Black, x_pos, 1050);
      g.DrawString("Lamination PRO", aFont, Brushes.Black, 380, 1050 );
      g.DrawString("www.lathe-studio.example", aFont, Brushes.Black, 600, 1050);

      g.DrawString(CreateInstructions(), aFont, Brushes.Black, x_pos, y_pos);

      e.HasMorePages = false; // only one page
    }

    /// <summary>
    /// Hands the current settings to the options dialog and, on OK only, copies them back, saves
    /// them under the registry key and reloads the width list.
    /// </summary>
    private void _menuItemOptions_Click(object sender, EventArgs e)
      {
      Options optionsForm = new Options();
      optionsForm.MoreThanZero = _moreThanZero;
      optionsForm.IsMetric = _isMetric;
      optionsForm.KerfInInches = _kerfInInches;
      optionsForm.W = _windowW;
      optionsForm.H = _windowH;
      if(optionsForm.ShowDialog() == DialogResult.OK)
        {
        _windowW = optionsForm.W;
        _windowH = optionsForm.H;
        _moreThanZero = optionsForm.MoreThanZero;
        _isMetric = optionsForm.IsMetric;
        _kerfInInches = optionsForm.KerfInInches;
        // Stored as Form1 stores them, and read back at start: RegistryKey.SetValue keeps a bool
        // as "True" or "False".
        Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryKeyName);
        regkey.SetValue("MoreThanZero", _moreThanZero.ToString());
        regkey.SetValue("Metric", _isMetric);
        regkey.SetValue("Kerf", _kerfInInches);
        regkey.Close();
        LoadWidths();
        // Index 6 is 5/8" or 18mm, as at start; choosing it recalculates and redraws the view.
        _comboBoxCutWidth.SelectedIndex = 6;
        }
      }

    private void menuItemPageSetup_Click(object sender, EventArgs e)
      {
      // Margins and orientation can't be changed in the dialog; other page settings go onto the
      // shared print document.
      _pageSetupDialog.Document = _printDoc;
      _pageSetupDialog.AllowMargins = false;
      _pageSetupDialog.AllowOrientation = false;
      _pageSetupDialog.ShowDialog();
      }

    /// <summary>
    /// Any error from building the preview is shown in a message box instead of being thrown.
    /// </summary>
    private void menuItemPrintPreview_Click(object sender, EventArgs e)
      {
      try
        {
        // Mono's preview leaves its own controller on the document; print and preview each set a plain one.
        _printDoc.PrintController = new StandardPrintController();
        _ppDialog.Document = _printDoc;
        _ppDialog.ShowDialog();
        }
      catch(Exception exc)
        {
        MessageBox.Show(exc.ToString());
        }
      }

    private void menuItemPrint_Click(object sender, EventArgs e)
      {
      _printDialog.Document = _printDoc;
      if(_printDialog.ShowDialog() == DialogResult.OK)
        {
        // The controller is set again just before printing, after a preview may have replaced it.
        _printDoc.PrintController = new StandardPrintController();
        _printDoc.Print();
        }
      }

    private void bExportImage_Click(object sender, EventArgs e)
      {
      ExportRuImage();
      }

    private void bExport2WTP_Click(object sender, EventArgs e)
      {
      Export2Wtp();
      }

    private void menuItemHelp_Click(object sender, EventArgs e)
      {
      Help.ShowHelp(this, @"Lamination PRO.chm");
      }

    private void menuItemAbout_Click(object sender, EventArgs e)
      {
      // The splash screen is shown modally and disposed once it closes.
      using(SplashScreen splashscreen = new SplashScreen())
        {
        splashscreen.ShowDialog(this);
        }
      }

    /// <summary>
    /// The cutting instructions as plain lines, for the printout and the companion program: the
    /// strips, then each generation up to the one shown, the repeating unit and lineal laminate
    /// of the shown generation, the disc or radial segments when one of those views is shown,
    /// and the notes. A slide applies to the shown generation only.
    /// </summary>
    private string CreateInstructions()
      {
      StringBuilder instructions = new StringBuilder();
      instructions.AppendLine("Lamination PRO");
      instructions.AppendLine("www.lathe-studio.example");
      instructions.AppendLine("Lamination:");
      for(int i = 0; i < Numstrips; i++)
        instructions.AppendLine("Strip " + (i + 1) + ": " + Stripwidth[i] + "  " + Species[i]);
      // One block per generation from 1 up to the shown one; the angle, flip, flop, decline and
      // incline arrays are indexed by generation.
      for(int g = 1; g <= _gen; g++)
        {
        instructions.AppendLine();
        instructions.AppendLine("To make the " + GetGenerationString(g) + " Generation:");
        // With MoreThanZero off the angles are shown from 90 degrees, as the options say.
        int cutAngle = _moreThanZero ? _angle[g] : 90 - _angle[g];
        if(g == 1)
          instructions.AppendLine("\t" + "Cut the laminated board into " + _dispCutWidth + " strips at " + cutAngle + " degrees.");
        else
          {
          instructions.AppendLine("\t" + "Cut the " + GetGenerationString(g - 1) + " generation board at " + cutAngle + " degrees.  Cut through the centers of ");
          instructions.AppendLine("\t" + DeclineInclineText(g));
          }
        instructions.AppendLine("\t" + FlipFlopText(g));
        if(g == _gen && (_btnSlide.Pushed || _btnSlideFlip.Pushed))
          instructions.AppendLine("\t" + (Slideflip[g] ? "Cut the board horizontally, flip the bottom half and slide the halves." : "Cut the board horizontally and slide the top and bottom halves."));
        }
      instructions.AppendLine();
      instructions.AppendLine("Width of repeating units: " + GetINorMm(Ru[_gen]) + "   Lineal laminate required: " + GetINorMm(_linealLamElements[_gen]));
      if(_btnDisc.Pushed || _btnRadial.Pushed)
        {
        instructions.AppendLine();
        instructions.AppendLine("To create the disk, use " + _upDownSegments.Value + " " + _topBottomBoth + " segments.");
        instructions.AppendLine(_statusBarSegAngle.Text + ", using " + _fullHalfRu + " repeating units. ");
        }
      instructions.AppendLine();
      instructions.AppendLine("Notes: " + _textBoxNotes.Text);
      return instructions.ToString();
      }

    /// <summary>
    /// Maps the two flags to one of four sentences: both, flip only, flop only or neither.
    /// </summary>
    private string FlipFlopText(int g)
      {
      if(Flip[g]) return Flop[g] ? "Flip the left-hand strips both left-to-right and top-to-bottom." : "Flip the left-hand strips left-to-right.";
      return Flop[g] ? "Flip the left-hand strips top-to-bottom." : "Do not flip any pieces.";
      }

    /// <summary>
    /// Completes the sentence "Cut through the centers of" from the decline and incline flags; with
    /// neither set it returns an empty string, so that line holds only a tab.
    /// </summary>
    private string DeclineInclineText(int g)
      {
      if(Decline[g]) return Incline[g] ? "both the declining and inclining patterns." : "the strips with declining patterns.";
      return Incline[g] ? "the strips with inclining patterns." : "";
      }

    /// <summary>
    /// Mono has no user32.dll: it loads libuser32.so from LD_LIBRARY_PATH (stubs/ builds one for
    /// X11). The Callback delegate goes to EnumWindows as a C function pointer.
    /// </summary>
    public delegate bool Callback(IntPtr hWnd, IntPtr lParam);
    /// <summary>
    /// Native declarations for window enumeration, title lookup and sending WM_COPYDATA.
    /// </summary>
    private class WIN32
      {
      /// <summary>
      /// Sequential layout keeps the field order the native COPYDATASTRUCT uses: a pointer-sized
      /// data value, a byte count, then the data pointer.
      /// </summary>
      [StructLayout(LayoutKind.Sequential)]
      public struct Copydatastruct
        {
        public IntPtr DwData;
        public int CbData;
        public IntPtr LpData;
        }
      /// <summary>
      /// Returns the receiving window's result, which the transfer ignores.
      /// </summary>
      [DllImport("user32.dll")]
      public static extern int SendMessage(IntPtr hwnd, int msg, int wparam, IntPtr lparam);
      [DllImport("user32.dll")]
      public static extern bool EnumWindows(Delegate lpEnumFunc, IntPtr lParam);
      [DllImport("user32.dll")]
      public static extern int GetWindowText(IntPtr hWnd, StringBuilder s, int nMaxCount);
      }
    }
	}
