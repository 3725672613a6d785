namespace SimpleTemplate {
    partial class MainForm {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.ofSelectSourceFiles = new System.Windows.Forms.OpenFileDialog();
            this.panelValues = new System.Windows.Forms.Panel();
            this.labelTemplateValues = new System.Windows.Forms.Label();
            this.lbSelectedSourceFiles = new System.Windows.Forms.ListBox();
            this.labelSourceFiles = new System.Windows.Forms.Label();
            this.btnSelectSourceFiles = new System.Windows.Forms.Button();
            this.btnGo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lbLog = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // ofSelectSourceFiles
            // 
            this.ofSelectSourceFiles.AddExtension = false;
            this.ofSelectSourceFiles.Multiselect = true;
            // 
            // panelValues
            // 
            this.panelValues.AutoScroll = true;
            this.panelValues.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelValues.Location = new System.Drawing.Point(5, 171);
            this.panelValues.Name = "panelValues";
            this.panelValues.Size = new System.Drawing.Size(645, 227);
            this.panelValues.TabIndex = 2;
            // 
            // labelTemplateValues
            // 
            this.labelTemplateValues.AutoSize = true;
            this.labelTemplateValues.Location = new System.Drawing.Point(5, 152);
            this.labelTemplateValues.Name = "labelTemplateValues";
            this.labelTemplateValues.Size = new System.Drawing.Size(134, 13);
            this.labelTemplateValues.TabIndex = 2;
            this.labelTemplateValues.Text = "available Template Values:";
            // 
            // lbSelectedSourceFiles
            // 
            this.lbSelectedSourceFiles.FormattingEnabled = true;
            this.lbSelectedSourceFiles.Location = new System.Drawing.Point(5, 54);
            this.lbSelectedSourceFiles.Name = "lbSelectedSourceFiles";
            this.lbSelectedSourceFiles.Size = new System.Drawing.Size(645, 82);
            this.lbSelectedSourceFiles.TabIndex = 1;
            // 
            // labelSourceFiles
            // 
            this.labelSourceFiles.AutoSize = true;
            this.labelSourceFiles.Location = new System.Drawing.Point(2, 38);
            this.labelSourceFiles.Name = "labelSourceFiles";
            this.labelSourceFiles.Size = new System.Drawing.Size(106, 13);
            this.labelSourceFiles.TabIndex = 2;
            this.labelSourceFiles.Text = "selected source files:";
            // 
            // btnSelectSourceFiles
            // 
            this.btnSelectSourceFiles.Location = new System.Drawing.Point(5, 12);
            this.btnSelectSourceFiles.Name = "btnSelectSourceFiles";
            this.btnSelectSourceFiles.Size = new System.Drawing.Size(645, 23);
            this.btnSelectSourceFiles.TabIndex = 0;
            this.btnSelectSourceFiles.Text = "Select Source Files";
            this.btnSelectSourceFiles.UseVisualStyleBackColor = true;
            this.btnSelectSourceFiles.Click += new System.EventHandler(this.btnSelectSourceFiles_Click);
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(5, 404);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(75, 23);
            this.btnGo.TabIndex = 2048;
            this.btnGo.Text = "Go!";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(86, 409);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Log:";
            this.label1.Visible = false;
            // 
            // lbLog
            // 
            this.lbLog.FormattingEnabled = true;
            this.lbLog.Location = new System.Drawing.Point(120, 404);
            this.lbLog.Name = "lbLog";
            this.lbLog.Size = new System.Drawing.Size(530, 134);
            this.lbLog.TabIndex = 2049;
            this.lbLog.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 541);
            this.Controls.Add(this.lbLog);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.btnSelectSourceFiles);
            this.Controls.Add(this.lbSelectedSourceFiles);
            this.Controls.Add(this.labelSourceFiles);
            this.Controls.Add(this.labelTemplateValues);
            this.Controls.Add(this.panelValues);
            this.Name = "MainForm";
            this.Text = "SimpleTemplate";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofSelectSourceFiles;
        private System.Windows.Forms.Panel panelValues;
        private System.Windows.Forms.Label labelTemplateValues;
        private System.Windows.Forms.ListBox lbSelectedSourceFiles;
        private System.Windows.Forms.Label labelSourceFiles;
        private System.Windows.Forms.Button btnSelectSourceFiles;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lbLog;
    }
}
