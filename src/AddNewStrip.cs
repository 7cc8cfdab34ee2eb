/*
 * Dialog for choosing where a new strip is inserted into a laminated board. A caller sets
 * Numstrips before the form loads, and the Load handler shows the count after insertion and fills
 * the position list to match. Selecting an entry stores its zero-based index in Position. OK adds
 * one to Numstrips, so both public fields carry the result back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lamination_PRO
{
	public class AddNewStrip : Form
	{
		private Label _label1;
		private TextBox _textBoxStrips;
		private Button _button2;
        private Button _buttonOk;
		private Label _label2;
		private Label _label3;
		/// <summary>
		/// Strip count before insertion. The Load handler reads it, so it must be assigned before
		/// the form is shown; after OK it holds the new count.
		/// </summary>
		public int Numstrips;
		/// <summary>
		/// Zero-based slot index: 0 means before the first strip, and the original Numstrips means
		/// after the last. It stays 0 unless the user changes the selection.
		/// </summary>
		public int Position;
		private ComboBox _comboBoxPosition;
		private readonly System.ComponentModel.Container _components;

        public AddNewStrip()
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
		        new System.ComponentModel.ComponentResourceManager(typeof(AddNewStrip));
			this._label1 = new Label();
			this._textBoxStrips = new TextBox();
			this._button2 = new Button();
			this._buttonOk = new Button();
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
            this._label1.Text = "Number of strips after additional:";
            // 
            // _textBoxStrips
            // 
            this._textBoxStrips.Location = new System.Drawing.Point(224, 88);
            this._textBoxStrips.Name = "_textBoxStrips";
            this._textBoxStrips.ReadOnly = true;
            this._textBoxStrips.Size = new System.Drawing.Size(56, 20);
            this._textBoxStrips.TabIndex = 1;
            this._textBoxStrips.TabStop = false;
            this._textBoxStrips.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _button2

            this._button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._button2.Location = new System.Drawing.Point(179, 210);
            this._button2.Name = "_button2";
            this._button2.Size = new System.Drawing.Size(75, 23);
            this._button2.TabIndex = 3;
            this._button2.Text = "&Cancel";
            // 
            // _buttonOk
            // 
            this._buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOk.Location = new System.Drawing.Point(260, 210);
            this._buttonOk.Name = "_buttonOk";
            this._buttonOk.Size = new System.Drawing.Size(75, 23);
            this._buttonOk.TabIndex = 2;
            this._buttonOk.Text = "&OK";
            this._buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // _label2

            this._label2.Location = new System.Drawing.Point(32, 136);
            this._label2.Name = "_label2";
            this._label2.Size = new System.Drawing.Size(152, 23);
            this._label2.TabIndex = 4;
            this._label2.Text = "Desired position of new strip:";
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
            this._comboBoxPosition.Location = new System.Drawing.Point(192, 136);
            this._comboBoxPosition.Name = "_comboBoxPosition";
            this._comboBoxPosition.Size = new System.Drawing.Size(152, 21);
            this._comboBoxPosition.TabIndex = 1;
            this._comboBoxPosition.Text = "Before 1st strip";
            this._comboBoxPosition.SelectedIndexChanged += new System.EventHandler(this.comboBoxPosition_SelectedIndexChanged);
            // 
            // _label3
            // 
            this._label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._label3.Location = new System.Drawing.Point(32, 32);
            this._label3.Name = "_label3";
            this._label3.Size = new System.Drawing.Size(271, 40);
            this._label3.TabIndex = 6;
            this._label3.Text = "Add a new strip to a laminated board by identifying where that strip is to be inse" +
    "rted.";
            // 
            // AddNewStrip
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(368, 254);
            this.Controls.Add(this._label3);
            this.Controls.Add(this._comboBoxPosition);
            this.Controls.Add(this._label2);
            this.Controls.Add(this._button2);
            this.Controls.Add(this._buttonOk);
            this.Controls.Add(this._textBoxStrips);
            this.Controls.Add(this._label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddNewStrip";
            this.Text = "Add a new strip";
            this.Load += new System.EventHandler(this.AddNewStrip_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private void AddNewStrip_Load( object sender, EventArgs e )
		{
			// Shows the count after insertion, e.g. 4 when Numstrips is 3. The invariant culture
			// keeps the text independent of locale.
			_textBoxStrips.Text = (Numstrips + 1).ToString( System.Globalization.CultureInfo.InvariantCulture );
			// Clears the designer's fixed eleven entries so that the list length follows the real
			// count.
			_comboBoxPosition.Items.Clear();
			// Only counts 2 through 10 get entries; any other value leaves the list empty, so no
			// slot can be picked.
			switch ( Numstrips )
			{
				case 2:
					_comboBoxPosition.Items.AddRange( new object[] { "Before 1st strip", "After 1st strip", "After last strip" } );
					break;
					
				case 3:
					_comboBoxPosition.Items.AddRange( new object[] { "Before 1st strip", "After 1st strip", "After 2nd strip", "After last strip" } );
					break;
					
				case 4:
					_comboBoxPosition.Items.AddRange( new object[] { "Before 1st strip", "After 1st strip", "After 2nd strip", "After 3rd strip", "After last strip" } );
					break;
					
				case 5:
					_comboBoxPosition.Items.AddRange( new object[] { "Before 1st strip", "After 1st strip", "After 2nd strip", "After 3rd strip", 
																	   "After 4th strip", "After last strip" } );
					break;
					
				case 6:
					_comboBoxPosition.Items.AddRange( new object[] { "Before 1st strip", "After 1st strip", "After 2nd strip", "After 3rd strip", 
																	   "After 4th strip", "After 5th strip", "After last strip" } );
					break;
					
				case 7:
					_comboBoxPosition.Items.AddRange( new object[] { "Before 1st strip", "After 1st strip", "After 2nd strip", "After 3rd strip", 
																	   "After 4th strip", "After 5th strip", "After 6th strip", "After last strip" } );
					break;
					
				case 8:
					_comboBoxPosition.Items.AddRange( new object[] { "Before 1st strip", "After 1st strip", "After 2nd strip", "After 3rd strip", 
																	   "After 4th strip", "After 5th strip", "After 6th strip", "After 7th strip", "After last strip" } );
					break;
					
				case 9:
					_comboBoxPosition.Items.AddRange( new object[] { "Before 1st strip", "After 1st strip", "After 2nd strip", "After 3rd strip", 
																	   "After 4th strip", "After 5th strip", "After 6th strip", "After 7th strip", 
																	   "After 8th strip", "After last strip" } );
					break;
					
				// Ten strips give eleven slots: index 0 is before the first, 1 to 9 follow strips
				// 1 to 9, and 10 follows the last.
				case 10:
					_comboBoxPosition.Items.AddRange( new object[] { "Before 1st strip", "After 1st strip", "After 2nd strip", "After 3rd strip", 
																	   "After 4th strip", "After 5th strip", "After 6th strip", "After 7th strip", 
																	   "After 8th strip", "After 9th strip", "After last strip" } );
					break;
			}
		}

		private void comboBoxPosition_SelectedIndexChanged( object sender, EventArgs e )
		{
			// This runs only on a selection change, so if nothing is picked, Position keeps its
			// earlier value.
			Position = _comboBoxPosition.SelectedIndex;
		}

		private void buttonOk_Click( object sender, EventArgs e )
		{
			// This runs only for OK; Cancel closes the dialog without it, which leaves Numstrips
			// at the original count.
			Numstrips ++;
		}
	}
}
