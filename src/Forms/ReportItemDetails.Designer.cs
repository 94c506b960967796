namespace RalteVik.Updater.Forms
{
    partial class ReportItemDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.ErrorDetailsPanel = new System.Windows.Forms.Panel();
            this.ErrorDetailsValue = new System.Windows.Forms.TextBox();
            this.ErrorDetailsDescLabel = new System.Windows.Forms.Label();
            this.ErrorDetailsTitle = new System.Windows.Forms.Label();
            this.EndTimePanel = new System.Windows.Forms.Panel();
            this.EndTimeDescLabel = new System.Windows.Forms.Label();
            this.EndTimeValueLabel = new System.Windows.Forms.Label();
            this.EndTimeTitleLabel = new System.Windows.Forms.Label();
            this.StartTimePanel = new System.Windows.Forms.Panel();
            this.StartTimeDescLabel = new System.Windows.Forms.Label();
            this.StartTimeValueLabel = new System.Windows.Forms.Label();
            this.StartTimeTitleLabel = new System.Windows.Forms.Label();
            this.RelatedFilePanel = new System.Windows.Forms.Panel();
            this.RelatedFileDescLabel = new System.Windows.Forms.Label();
            this.RelatedFileValueLabel = new System.Windows.Forms.Label();
            this.RelatedFileTitleLabel = new System.Windows.Forms.Label();
            this.ErrorDetailsImage = new System.Windows.Forms.PictureBox();
            this.EndTimeImage = new System.Windows.Forms.PictureBox();
            this.StartTimeImage = new System.Windows.Forms.PictureBox();
            this.RelatedFileImage = new System.Windows.Forms.PictureBox();
            this.FormHeader = new RalteVik.Updater.Manager.Controls.SectionHeaderControl();
            this.ContentPanel.SuspendLayout();
            this.ErrorDetailsPanel.SuspendLayout();
            this.EndTimePanel.SuspendLayout();
            this.StartTimePanel.SuspendLayout();
            this.RelatedFilePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorDetailsImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelatedFileImage)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.AutoScroll = true;
            this.ContentPanel.Controls.Add(this.ErrorDetailsPanel);
            this.ContentPanel.Controls.Add(this.EndTimePanel);
            this.ContentPanel.Controls.Add(this.StartTimePanel);
            this.ContentPanel.Controls.Add(this.RelatedFilePanel);
            this.ContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentPanel.Location = new System.Drawing.Point(0, 48);
            this.ContentPanel.Name = "ContentPanel";
            this.ContentPanel.Size = new System.Drawing.Size(592, 283);
            this.ContentPanel.TabIndex = 46;
            // 
            // ErrorDetailsPanel
            // 
            this.ErrorDetailsPanel.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ErrorDetailsPanel.Controls.Add(this.ErrorDetailsValue);
            this.ErrorDetailsPanel.Controls.Add(this.ErrorDetailsImage);
            this.ErrorDetailsPanel.Controls.Add(this.ErrorDetailsDescLabel);
            this.ErrorDetailsPanel.Controls.Add(this.ErrorDetailsTitle);
            this.ErrorDetailsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ErrorDetailsPanel.Location = new System.Drawing.Point(0, 210);
            this.ErrorDetailsPanel.Name = "ErrorDetailsPanel";
            this.ErrorDetailsPanel.Size = new System.Drawing.Size(575, 270);
            this.ErrorDetailsPanel.TabIndex = 49;
            // 
            // ErrorDetailsValue
            // 
            this.ErrorDetailsValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErrorDetailsValue.Location = new System.Drawing.Point(82, 62);
            this.ErrorDetailsValue.Multiline = true;
            this.ErrorDetailsValue.Name = "ErrorDetailsValue";
            this.ErrorDetailsValue.ReadOnly = true;
            this.ErrorDetailsValue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ErrorDetailsValue.Size = new System.Drawing.Size(475, 186);
            this.ErrorDetailsValue.TabIndex = 4;
            // 
            // ErrorDetailsDescLabel
            // 
            this.ErrorDetailsDescLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErrorDetailsDescLabel.AutoEllipsis = true;
            this.ErrorDetailsDescLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorDetailsDescLabel.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.ErrorDetailsDescLabel.Location = new System.Drawing.Point(79, 38);
            this.ErrorDetailsDescLabel.Name = "ErrorDetailsDescLabel";
            this.ErrorDetailsDescLabel.Size = new System.Drawing.Size(478, 17);
            this.ErrorDetailsDescLabel.TabIndex = 2;
            this.ErrorDetailsDescLabel.Text = "Exceção gerada relacionada à esse item.";
            // 
            // ErrorDetailsTitle
            // 
            this.ErrorDetailsTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErrorDetailsTitle.AutoEllipsis = true;
            this.ErrorDetailsTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorDetailsTitle.Location = new System.Drawing.Point(79, 15);
            this.ErrorDetailsTitle.Name = "ErrorDetailsTitle";
            this.ErrorDetailsTitle.Size = new System.Drawing.Size(478, 23);
            this.ErrorDetailsTitle.TabIndex = 0;
            this.ErrorDetailsTitle.Text = "Detalhes do Erro:";
            // 
            // EndTimePanel
            // 
            this.EndTimePanel.Controls.Add(this.EndTimeImage);
            this.EndTimePanel.Controls.Add(this.EndTimeDescLabel);
            this.EndTimePanel.Controls.Add(this.EndTimeValueLabel);
            this.EndTimePanel.Controls.Add(this.EndTimeTitleLabel);
            this.EndTimePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.EndTimePanel.Location = new System.Drawing.Point(0, 140);
            this.EndTimePanel.Name = "EndTimePanel";
            this.EndTimePanel.Size = new System.Drawing.Size(575, 70);
            this.EndTimePanel.TabIndex = 48;
            // 
            // EndTimeDescLabel
            // 
            this.EndTimeDescLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EndTimeDescLabel.AutoEllipsis = true;
            this.EndTimeDescLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndTimeDescLabel.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.EndTimeDescLabel.Location = new System.Drawing.Point(79, 38);
            this.EndTimeDescLabel.Name = "EndTimeDescLabel";
            this.EndTimeDescLabel.Size = new System.Drawing.Size(478, 17);
            this.EndTimeDescLabel.TabIndex = 2;
            this.EndTimeDescLabel.Text = "Horário que essa operação finalizou.";
            // 
            // EndTimeValueLabel
            // 
            this.EndTimeValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EndTimeValueLabel.AutoEllipsis = true;
            this.EndTimeValueLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndTimeValueLabel.Location = new System.Drawing.Point(321, 15);
            this.EndTimeValueLabel.Name = "EndTimeValueLabel";
            this.EndTimeValueLabel.Size = new System.Drawing.Size(239, 23);
            this.EndTimeValueLabel.TabIndex = 1;
            this.EndTimeValueLabel.Text = "%DATETIME%";
            // 
            // EndTimeTitleLabel
            // 
            this.EndTimeTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EndTimeTitleLabel.AutoEllipsis = true;
            this.EndTimeTitleLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndTimeTitleLabel.Location = new System.Drawing.Point(79, 15);
            this.EndTimeTitleLabel.Name = "EndTimeTitleLabel";
            this.EndTimeTitleLabel.Size = new System.Drawing.Size(219, 23);
            this.EndTimeTitleLabel.TabIndex = 0;
            this.EndTimeTitleLabel.Text = "Horário de Finalização:";
            // 
            // StartTimePanel
            // 
            this.StartTimePanel.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.StartTimePanel.Controls.Add(this.StartTimeImage);
            this.StartTimePanel.Controls.Add(this.StartTimeDescLabel);
            this.StartTimePanel.Controls.Add(this.StartTimeValueLabel);
            this.StartTimePanel.Controls.Add(this.StartTimeTitleLabel);
            this.StartTimePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.StartTimePanel.Location = new System.Drawing.Point(0, 70);
            this.StartTimePanel.Name = "StartTimePanel";
            this.StartTimePanel.Size = new System.Drawing.Size(575, 70);
            this.StartTimePanel.TabIndex = 47;
            // 
            // StartTimeDescLabel
            // 
            this.StartTimeDescLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StartTimeDescLabel.AutoEllipsis = true;
            this.StartTimeDescLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartTimeDescLabel.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.StartTimeDescLabel.Location = new System.Drawing.Point(79, 38);
            this.StartTimeDescLabel.Name = "StartTimeDescLabel";
            this.StartTimeDescLabel.Size = new System.Drawing.Size(478, 17);
            this.StartTimeDescLabel.TabIndex = 2;
            this.StartTimeDescLabel.Text = "Horário que essa operação começou.";
            // 
            // StartTimeValueLabel
            // 
            this.StartTimeValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StartTimeValueLabel.AutoEllipsis = true;
            this.StartTimeValueLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartTimeValueLabel.Location = new System.Drawing.Point(321, 15);
            this.StartTimeValueLabel.Name = "StartTimeValueLabel";
            this.StartTimeValueLabel.Size = new System.Drawing.Size(239, 23);
            this.StartTimeValueLabel.TabIndex = 1;
            this.StartTimeValueLabel.Text = "%DATETIME%";
            // 
            // StartTimeTitleLabel
            // 
            this.StartTimeTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StartTimeTitleLabel.AutoEllipsis = true;
            this.StartTimeTitleLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartTimeTitleLabel.Location = new System.Drawing.Point(79, 15);
            this.StartTimeTitleLabel.Name = "StartTimeTitleLabel";
            this.StartTimeTitleLabel.Size = new System.Drawing.Size(219, 23);
            this.StartTimeTitleLabel.TabIndex = 0;
            this.StartTimeTitleLabel.Text = "Horário de Início:";
            // 
            // RelatedFilePanel
            // 
            this.RelatedFilePanel.Controls.Add(this.RelatedFileImage);
            this.RelatedFilePanel.Controls.Add(this.RelatedFileDescLabel);
            this.RelatedFilePanel.Controls.Add(this.RelatedFileValueLabel);
            this.RelatedFilePanel.Controls.Add(this.RelatedFileTitleLabel);
            this.RelatedFilePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.RelatedFilePanel.Location = new System.Drawing.Point(0, 0);
            this.RelatedFilePanel.Name = "RelatedFilePanel";
            this.RelatedFilePanel.Size = new System.Drawing.Size(575, 70);
            this.RelatedFilePanel.TabIndex = 50;
            // 
            // RelatedFileDescLabel
            // 
            this.RelatedFileDescLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RelatedFileDescLabel.AutoEllipsis = true;
            this.RelatedFileDescLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RelatedFileDescLabel.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.RelatedFileDescLabel.Location = new System.Drawing.Point(79, 38);
            this.RelatedFileDescLabel.Name = "RelatedFileDescLabel";
            this.RelatedFileDescLabel.Size = new System.Drawing.Size(478, 17);
            this.RelatedFileDescLabel.TabIndex = 2;
            this.RelatedFileDescLabel.Text = "Arquivo ou pasta relacionado à esse item.";
            // 
            // RelatedFileValueLabel
            // 
            this.RelatedFileValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RelatedFileValueLabel.AutoEllipsis = true;
            this.RelatedFileValueLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RelatedFileValueLabel.Location = new System.Drawing.Point(321, 15);
            this.RelatedFileValueLabel.Name = "RelatedFileValueLabel";
            this.RelatedFileValueLabel.Size = new System.Drawing.Size(239, 23);
            this.RelatedFileValueLabel.TabIndex = 1;
            this.RelatedFileValueLabel.Text = "%DATETIME%";
            // 
            // RelatedFileTitleLabel
            // 
            this.RelatedFileTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RelatedFileTitleLabel.AutoEllipsis = true;
            this.RelatedFileTitleLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RelatedFileTitleLabel.Location = new System.Drawing.Point(79, 15);
            this.RelatedFileTitleLabel.Name = "RelatedFileTitleLabel";
            this.RelatedFileTitleLabel.Size = new System.Drawing.Size(219, 23);
            this.RelatedFileTitleLabel.TabIndex = 0;
            this.RelatedFileTitleLabel.Text = "Arquivo/Pasta Relacionado:";
            // 
            // ErrorDetailsImage
            // 
            this.ErrorDetailsImage.Image = global::RalteVik.Updater.Properties.Resources.Icon_Black_Log;
            this.ErrorDetailsImage.Location = new System.Drawing.Point(12, 10);
            this.ErrorDetailsImage.Name = "ErrorDetailsImage";
            this.ErrorDetailsImage.Size = new System.Drawing.Size(49, 51);
            this.ErrorDetailsImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ErrorDetailsImage.TabIndex = 3;
            this.ErrorDetailsImage.TabStop = false;
            // 
            // EndTimeImage
            // 
            this.EndTimeImage.Location = new System.Drawing.Point(12, 10);
            this.EndTimeImage.Name = "EndTimeImage";
            this.EndTimeImage.Size = new System.Drawing.Size(49, 51);
            this.EndTimeImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.EndTimeImage.TabIndex = 3;
            this.EndTimeImage.TabStop = false;
            // 
            // StartTimeImage
            // 
            this.StartTimeImage.Image = global::RalteVik.Updater.Properties.Resources.Icon_Black_Clock;
            this.StartTimeImage.Location = new System.Drawing.Point(12, 10);
            this.StartTimeImage.Name = "StartTimeImage";
            this.StartTimeImage.Size = new System.Drawing.Size(49, 51);
            this.StartTimeImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.StartTimeImage.TabIndex = 3;
            this.StartTimeImage.TabStop = false;
            // 
            // RelatedFileImage
            // 
            this.RelatedFileImage.Image = global::RalteVik.Updater.Properties.Resources.Icon_Black_File;
            this.RelatedFileImage.Location = new System.Drawing.Point(12, 10);
            this.RelatedFileImage.Name = "RelatedFileImage";
            this.RelatedFileImage.Size = new System.Drawing.Size(49, 51);
            this.RelatedFileImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.RelatedFileImage.TabIndex = 3;
            this.RelatedFileImage.TabStop = false;
            // 
            // FormHeader
            // 
            this.FormHeader.Border = System.Windows.Forms.AnchorStyles.Bottom;
            this.FormHeader.BorderColor = System.Drawing.Color.FromArgb(10, 0, 0, 0);
            this.FormHeader.BorderSize = 1;
            this.FormHeader.Description = "Detalhes do Item";
            this.FormHeader.DescriptionFont = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.FormHeader.Image = global::RalteVik.Updater.Properties.Resources.Icon_Black_Details;
            this.FormHeader.ImageBackColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
            this.FormHeader.ImageLayout = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.FormHeader.ImageSelected = null;
            this.FormHeader.Location = new System.Drawing.Point(0, 0);
            this.FormHeader.Name = "FormHeader";
            this.FormHeader.ShowIcon = true;
            this.FormHeader.Size = new System.Drawing.Size(592, 48);
            this.FormHeader.TabIndex = 45;
            // 
            // ReportItemDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(592, 331);
            this.Controls.Add(this.ContentPanel);
            this.Controls.Add(this.FormHeader);
            this.MaximizeBox = false;
            this.Name = "ReportItemDetails";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalhes do Item";
            this.ContentPanel.ResumeLayout(false);
            this.ErrorDetailsPanel.ResumeLayout(false);
            this.ErrorDetailsPanel.PerformLayout();
            this.EndTimePanel.ResumeLayout(false);
            this.StartTimePanel.ResumeLayout(false);
            this.RelatedFilePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ErrorDetailsImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelatedFileImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RalteVik.Updater.Manager.Controls.SectionHeaderControl FormHeader;
        private System.Windows.Forms.Panel ContentPanel;
        private System.Windows.Forms.Panel StartTimePanel;
        private System.Windows.Forms.PictureBox StartTimeImage;
        private System.Windows.Forms.Label StartTimeDescLabel;
        private System.Windows.Forms.Label StartTimeValueLabel;
        private System.Windows.Forms.Label StartTimeTitleLabel;
        private System.Windows.Forms.Panel EndTimePanel;
        private System.Windows.Forms.Label EndTimeDescLabel;
        private System.Windows.Forms.Label EndTimeValueLabel;
        private System.Windows.Forms.Label EndTimeTitleLabel;
        private System.Windows.Forms.PictureBox EndTimeImage;
        private System.Windows.Forms.Panel ErrorDetailsPanel;
        private System.Windows.Forms.PictureBox ErrorDetailsImage;
        private System.Windows.Forms.Label ErrorDetailsDescLabel;
        private System.Windows.Forms.Label ErrorDetailsTitle;
        private System.Windows.Forms.TextBox ErrorDetailsValue;
        private System.Windows.Forms.Panel RelatedFilePanel;
        private System.Windows.Forms.PictureBox RelatedFileImage;
        private System.Windows.Forms.Label RelatedFileDescLabel;
        private System.Windows.Forms.Label RelatedFileValueLabel;
        private System.Windows.Forms.Label RelatedFileTitleLabel;
    }
}
