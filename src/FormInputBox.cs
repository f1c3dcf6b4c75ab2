/*
 * Shows a small input dialog: the constructor fills in the title, message and default answer, lays
 * out the controls and centres the form on its parent. On Shown the text box takes the focus; OK
 * (also the Enter key) stores the text and closes the form, and Válasz returns it afterwards.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EvdaVo
{
    public class FormInputBox : FormMinta
    {
        private Button buttonOk;
        private Label labelÜzenet;
        private TextBox textBoxSzöveg;
        private String myVálasz;
        		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
        private void InitializeComponent()
        {
            this.buttonOk = new System.Windows.Forms.Button();
            this.labelÜzenet = new System.Windows.Forms.Label();
            this.textBoxSzöveg = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(86, 94);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(6);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(138, 42);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // labelÜzenet
            // 
            this.labelÜzenet.AutoSize = true;
            this.labelÜzenet.Location = new System.Drawing.Point(22, 17);
            this.labelÜzenet.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelÜzenet.Name = "labelÜzenet";
            this.labelÜzenet.Size = new System.Drawing.Size(60, 24);
            this.labelÜzenet.TabIndex = 1;
            this.labelÜzenet.Text = "label1";
            // 
            // textBoxSzöveg
            // 
            this.textBoxSzöveg.Location = new System.Drawing.Point(22, 46);
            this.textBoxSzöveg.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxSzöveg.Name = "textBoxSzöveg";
            this.textBoxSzöveg.Size = new System.Drawing.Size(261, 29);
            this.textBoxSzöveg.TabIndex = 2;
            // 
            // FormInputBox
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 209);
            this.ControlBox = false;
            this.Controls.Add(this.textBoxSzöveg);
            this.Controls.Add(this.labelÜzenet);
            this.Controls.Add(this.buttonOk);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FormInputBox";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

                private System.ComponentModel.IContainer components = null;
        public FormInputBox(String title, String üzenet, String alapértelmezettVálasz)
        {
            InitializeComponent();
            this.Text = title;

            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            labelÜzenet.Text = üzenet;
            textBoxSzöveg.Text = alapértelmezettVálasz;
            // Widens the text box so the gap on its right matches its left offset.
            textBoxSzöveg.Width = ClientSize.Width - textBoxSzöveg.Left * 2;
            buttonOk.Left = ClientSize.Width / 2 - buttonOk.Width / 2;
            buttonOk.Click += new EventHandler(buttonOk_Click);
            this.Shown += new EventHandler(FormInputBox_Shown);
            CenterToParent();
        }

        void FormInputBox_Shown(object sender, EventArgs e)
        {
            textBoxSzöveg.Focus();
        }

        void buttonOk_Click(object sender, EventArgs e)
        {
            // myVálasz is set only here, so Válasz stays null if the form closes some other way.
            myVálasz = textBoxSzöveg.Text;
            this.Close();
        }
        public string Válasz { get { return myVálasz; } }
    }
}
