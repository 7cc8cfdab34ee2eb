/*
 * Dialog for picking one strip to remove from a laminated board. A caller sets Numstrips before
 * the form loads, and the Load handler shows the count after removal and lists one entry per
 * existing strip. Choosing an entry stores its zero-based index in Position. No handler runs on
 * OK, so Numstrips keeps the pre-deletion count.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lamination_PRO
{
	internal class DeleteAStrip : Form
	{
		private Label _label1;
		/// <summary>
		/// This is public, unlike the insertion dialog's text box, so code outside the class can
		/// reach the displayed count.
		/// </summary>
		public TextBox TextBoxStrips;
		private System.Windows.Forms.Button _button2;
        private System.Windows.Forms.Button _button1;
		private Label _label2;
		private Label _label3;
		private ComboBox _comboBoxPosition;
		/// <summary>
		/// Strip count before deletion. The Load handler reads it, so it must be set before the
		/// form is shown; nothing in this class changes it.
		/// </summary>
		public int Numstrips;
		/// <summary>
		/// Zero-based index of the strip to delete, e.g. 2 for "3rd strip". It stays 0, the first
		/// strip, unless the selection changes.
		/// </summary>
		public int Position;
		private readonly System.ComponentModel.Container _components;

        public DeleteAStrip()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(_components != null)
				{
					_components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources =
		        new System.ComponentModel.ComponentResourceManager(typeof(DeleteAStrip));
			this._label1 = new Label();
			this.TextBoxStrips = new TextBox();
			this._button2 = new System.Windows.Forms.Button();
			this._button1 = new System.Windows.Forms.Button();
			this._label2 = new Label();
			this._comboBoxPosition = new ComboBox();
			this._label3 = new Label();
            this.SuspendLayout();
            // 
            // _label1
            // 
            this._label1.Location = new System.Drawing.Point(32, 88);
            this._label1.Name = "_label1";
            this._label1.Size = new System.Drawing.Size(184, 23);
            this._label1.TabIndex = 0;
            this._label1.Text = "Number of strips after deletion:";
            // 
            // TextBoxStrips
            // 
            this.TextBoxStrips.Location = new System.Drawing.Point(224, 88);
            this.TextBoxStrips.Name = "TextBoxStrips";
            this.TextBoxStrips.ReadOnly = true;
            this.TextBoxStrips.Size = new System.Drawing.Size(56, 20);
            this.TextBoxStrips.TabIndex = 1;
            this.TextBoxStrips.TabStop = false;
            this.TextBoxStrips.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _button2

            this._button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._button2.Location = new System.Drawing.Point(173, 216);
            this._button2.Name = "_button2";
            this._button2.Size = new System.Drawing.Size(75, 23);
            this._button2.TabIndex = 3;
            this._button2.Text = "&Cancel";
            // 
            // _button1
            // 
            this._button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._button1.Location = new System.Drawing.Point(253, 216);
            this._button1.Name = "_button1";
            this._button1.Size = new System.Drawing.Size(75, 23);
            this._button1.TabIndex = 2;
            this._button1.Text = "&OK";
            // 
            // _label2

            this._label2.Location = new System.Drawing.Point(32, 136);
            this._label2.Name = "_label2";
            this._label2.Size = new System.Drawing.Size(152, 23);
            this._label2.TabIndex = 4;
            this._label2.Text = "Strip to delete:";
            // 
            // _comboBoxPosition
            // 
            this._comboBoxPosition.Items.AddRange(new object[] {
            "Before 1st strip",
            "After 1st strip",
            "After 2nd strip",
            "After 3rd strip",
            "After 4th strip",
            "After 5th strip",
            "After 6th strip",
            "After 7th strip",
            "After 8th strip",
            "After 9th strip",
            "After 10th strip"});
            this._comboBoxPosition.Location = new System.Drawing.Point(128, 133);
            this._comboBoxPosition.Name = "_comboBoxPosition";
            this._comboBoxPosition.Size = new System.Drawing.Size(152, 21);
            this._comboBoxPosition.TabIndex = 1;
            this._comboBoxPosition.Text = "1st strip";
            this._comboBoxPosition.SelectedIndexChanged += new System.EventHandler(this.comboBoxPosition_SelectedIndexChanged);
            // 
            // _label3
            // 
            this._label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._label3.Location = new System.Drawing.Point(32, 32);
            this._label3.Name = "_label3";
            this._label3.Size = new System.Drawing.Size(296, 40);
            this._label3.TabIndex = 6;
            this._label3.Text = "You can delete a strip from any lamination that contains more than two strips.";
            // 
            // DeleteAStrip
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(368, 254);
            this.Controls.Add(this._label3);
            this.Controls.Add(this._comboBoxPosition);
            this.Controls.Add(this._label2);
            this.Controls.Add(this._button2);
            this.Controls.Add(this._button1);
            this.Controls.Add(this.TextBoxStrips);
            this.Controls.Add(this._label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeleteAStrip";
            this.Text = "Delete a strip";
            this.Load += new System.EventHandler(this.DeleteAStrip_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private void DeleteAStrip_Load( object sender, EventArgs e )
		{
		    // Rejects null arguments before touching any control, so a direct call without a
		    // sender or event data throws instead of filling the list.
		    if (sender == null) {
		        throw new ArgumentNullException("sender");
		    }

		    if (e == null) {
		        throw new ArgumentNullException("e");
		    }

		    // Shows the count left after removal, e.g. 4 when Numstrips is 5.
		    TextBoxStrips.Text = (Numstrips - 1).ToString( System.Globalization.CultureInfo.InvariantCulture );
			// Replaces the designer's insertion-style "Before/After" entries with one entry per
			// strip.
			_comboBoxPosition.Items.Clear();
			// Only counts 3 through 11 are filled, so a board of two or fewer strips, or more than
			// eleven, gets an empty list.
			switch ( Numstrips )
			{
				case 3:
					_comboBoxPosition.Items.AddRange( new object[] { "1st strip", "2nd strip", "3rd strip" } );
					break;
					
				case 4:
					_comboBoxPosition.Items.AddRange( new object[] { "1st strip", "2nd strip", "3rd strip", "4th strip" } );
					break;
					
				case 5:
					_comboBoxPosition.Items.AddRange( new object[] { "1st strip", "2nd strip", "3rd strip", 
																	   "4th strip", "5th strip" } );		
					break;
					case 6:
					_comboBoxPosition.Items.AddRange( new object[] { "1st strip", "2nd strip", "3rd strip", "4th strip", 
																	   "5th strip", "6th strip" } );					
					break;
					
				case 7:
					_comboBoxPosition.Items.AddRange( new object[] { "1st strip", "2nd strip", "3rd strip", "4th strip", 
																	   "5th strip", "6th strip", "7th strip" } );					break;
					
				case 8:
					_comboBoxPosition.Items.AddRange( new object[] { "1st strip", "2nd strip", "3rd strip", "4th strip", 
																	   "5th strip", "6th strip", "7th strip", "8th strip" } );					
					break;
					
				case 9:
					_comboBoxPosition.Items.AddRange( new object[] { "1st strip", "2nd strip", "3rd strip", "4th strip", 
																	   "5th strip", "6th strip", "7th strip", "8th strip", "9th strip" } );					
					break;
				case 10:
					_comboBoxPosition.Items.AddRange( new object[] { "1st strip", "2nd strip", "3rd strip", "4th strip", 
																	   "5th strip", "6th strip", "7th strip", "8th strip", 
																	   "9th strip", "10th strip" } );					
					break;
					
				case 11:
					_comboBoxPosition.Items.AddRange( new object[] { "1st strip", "2nd strip", "3rd strip", "4th strip", 
																	   "5th strip", "6th strip", "7th strip", "8th strip", 
																	   "9th strip", "10th strip", "11th strip" } );					
					break;
			}		
	
		}

		private void comboBoxPosition_SelectedIndexChanged( object sender, EventArgs e )
		{
		    // This handler uses the same null guards as the Load handler, so a null sender or null
		    // event data throws before Position is touched.
		    if (sender == null) {
		        throw new ArgumentNullException("sender");
		    }

		    if (e == null) {
		        throw new ArgumentNullException("e");
		    }

		    
		    // Item order matches strip order, so SelectedIndex maps directly to the strip's
		    // zero-based position.
		    Position = _comboBoxPosition.SelectedIndex;
		
		}
	}
}
