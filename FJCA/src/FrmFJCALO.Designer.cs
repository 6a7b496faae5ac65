namespace FJCA
{
    partial class FrmFJCALO
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fjca = new FJCAUSBKeyLib.FJCAUSBKey();
            this.SuspendLayout();
            // 
            // fjca
            // 
            this.fjca.Location = new System.Drawing.Point(0, 0);
            this.fjca.Name = "fjca";
            this.fjca.Size = new System.Drawing.Size(100, 50);
            this.fjca.TabIndex = 0;
            // 
            // FrmFJCALO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.fjca);
            this.Name = "FrmFJCALO";
            this.Text = "FrmFJCALO";
            this.ResumeLayout(false);

        }

        #endregion

        internal FJCAUSBKeyLib.FJCAUSBKey fjca;
    }
}
