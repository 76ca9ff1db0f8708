/*
 * A fixed-border dialog that asks for a private key password and passes it on as a SecureString.
 * The password button rejects empty input with a message and keeps the dialog open. Otherwise it
 * converts the text with TheSecureString.ToSecureString, hands it to SecurePassData on a newly
 * created Form1, and closes. A checkbox switches whether the text box masks its characters.
 */
using System;
using System.Security;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace quaravio.Clipboard
{
    public class frmClipboard : Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button btnPKP;
        internal System.Windows.Forms.TextBox txtPKP;
        private System.Windows.Forms.CheckBox cbUnhide;

        public delegate void delPassData(TextBox text);

        public frmClipboard()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPKP_Click(object sender, EventArgs e)
        {
            var form = new quaravio.Form1();
            // Zero-length input returns here, so SecurePassData is never called with an empty
            // password.
            if ((txtPKP.TextLength < 1))
            {
                System.Windows.Forms.MessageBox.Show("Please provide a password", "NO PASSWORD ENTERED", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtPKP.Focus();
                return;
            }

            form.SecurePassData(quaravio.TheSecureString.ToSecureString(txtPKP.Text));
            this.Close();
        }

        private void frmClipboard_Load(object sender, EventArgs e)
        {
            txtPKP.UseSystemPasswordChar = true;
        }

        private void cbUnhide_CheckedChanged(object sender, EventArgs e)
        {
            // Checked masks the text and unchecked shows it. The designer starts the box checked,
            // which matches the masking that Load turns on.
            if ((cbUnhide.Checked == true))
            {
                txtPKP.UseSystemPasswordChar = true;
            }
            else
            {
                txtPKP.UseSystemPasswordChar = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClipboard));
            btnCancel = new System.Windows.Forms.Button();
            Label1 = new System.Windows.Forms.Label();
            btnPKP = new System.Windows.Forms.Button();
            txtPKP = new System.Windows.Forms.TextBox();
            cbUnhide = new System.Windows.Forms.CheckBox();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.BackColor = System.Drawing.Color.LightSkyBlue;
            btnCancel.Location = new System.Drawing.Point(51, 77);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.ForeColor = System.Drawing.Color.Black;
            Label1.Location = new System.Drawing.Point(48, 35);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(138, 13);
            Label1.TabIndex = 6;
            Label1.Text = "Enter Private Key Password";
            // 
            // btnPKP
            // 
            btnPKP.BackColor = System.Drawing.Color.LightSkyBlue;
            btnPKP.Location = new System.Drawing.Point(177, 77);
            btnPKP.Name = "btnPKP";
            btnPKP.Size = new System.Drawing.Size(127, 23);
            btnPKP.TabIndex = 5;
            btnPKP.Text = "Private Key Password";
            btnPKP.UseVisualStyleBackColor = false;
            btnPKP.Click += new System.EventHandler(btnPKP_Click);
            // 
            // txtPKP
            // 
            txtPKP.Location = new System.Drawing.Point(51, 51);
            txtPKP.Name = "txtPKP";
            txtPKP.Size = new System.Drawing.Size(253, 20);
            txtPKP.TabIndex = 4;
            // 
            // cbUnhide
            // 
            cbUnhide.AutoSize = true;
            cbUnhide.Checked = true;
            cbUnhide.CheckState = System.Windows.Forms.CheckState.Checked;
            cbUnhide.ForeColor = System.Drawing.Color.Black;
            cbUnhide.Location = new System.Drawing.Point(244, 31);
            cbUnhide.Name = "cbUnhide";
            cbUnhide.Size = new System.Drawing.Size(60, 17);
            cbUnhide.TabIndex = 8;
            cbUnhide.Text = "Unhide";
            cbUnhide.UseVisualStyleBackColor = true;
            cbUnhide.CheckedChanged += new System.EventHandler(cbUnhide_CheckedChanged);
            // 
            // frmClipboard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(352, 134);
            ControlBox = false;
            Controls.Add(cbUnhide);
            Controls.Add(btnCancel);
            Controls.Add(Label1);
            Controls.Add(btnPKP);
            Controls.Add(txtPKP);
            Cursor = System.Windows.Forms.Cursors.Hand;
            ForeColor = System.Drawing.Color.White;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "frmClipboard";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Private Key Password";
            Load += new System.EventHandler(frmClipboard_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
