namespace FJCA
{
    partial class FrmFJCA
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
            this.panel = new System.Windows.Forms.Panel();
            this.fjca = new AxSDPAXLib.AxSDPAX();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fjca)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.fjca);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(800, 600);
            this.panel.TabIndex = 0;
            // 
            // fjca
            // 
            this.fjca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fjca.Enabled = true;
            this.fjca.Location = new System.Drawing.Point(0, 0);
            this.fjca.Name = "fjca";
            this.fjca.Size = new System.Drawing.Size(800, 600);
            this.fjca.TabIndex = 0;
            // 
            // FrmFJCA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panel);
            this.Name = "FrmFJCA";
            this.Text = "FrmFJCA";
            ((System.ComponentModel.ISupportInitialize)(this.fjca)).EndInit();
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Panel panel;
        internal AxSDPAXLib.AxSDPAX fjca;
    }
}
