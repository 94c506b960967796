/*
 * Lists the project's update channels, preselects the one named by Program.UpdateChannelName or
 * else the first channel, and lets the caller read the choice after the dialog closes. OK, Enter
 * and a double-click on the list close it with DialogResult.OK, and Cancel and Escape close it
 * with DialogResult.Cancel.
 */
using RalteVik.Updater.Export;
using RalteVik.Updater.Manager.Controls;
using RalteVik.Updater.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalteVik.Updater.Forms
{
    public class ChannelSelectorForm : DoubleBufferedForm
    {
        public ChannelSelectorForm(ExportedProjectData projectData)
        {
            InitializeComponent();

            // Listando canais do projeto, com o canal atual selecionado
            ChannelListBox.DisplayMember = nameof(UpdateChannel.Name);
            foreach (UpdateChannel channel in projectData.UpdateChannels)
            {
                ChannelListBox.Items.Add(channel);
            }
            // With an empty channel list the lookup gives null, so nothing ends up selected.
            ChannelListBox.SelectedItem = projectData.GetUpdateChannelByName(Program.UpdateChannelName);
        }

        public UpdateChannel GetSelectedUpdateChannel()
        {
            // Gives null when nothing is selected, for example when the project has no channels.
            return ChannelListBox.SelectedItem as UpdateChannel;
        }

        #region Designer

        public ListBox ChannelListBox;
        private SectionHeaderControl FormHeader;
        private Panel BottomPanel;
        private Button OkButton;
        private Button CancelSelectionButton;
        private IContainer components = null;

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
            this.FormHeader = new SectionHeaderControl();
            this.ChannelListBox = new ListBox();
            this.BottomPanel = new Panel();
            this.OkButton = new Button();
            this.CancelSelectionButton = new Button();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FormHeader
            // 
            this.FormHeader.Border = AnchorStyles.Bottom;
            this.FormHeader.BorderColor = Color.FromArgb(10, 0, 0, 0);
            this.FormHeader.BorderSize = 1;
            this.FormHeader.Description = "Canal de Atualização";
            this.FormHeader.DescriptionFont = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FormHeader.Dock = DockStyle.Top;
            this.FormHeader.Image = Resources.Icon_Black_Update;
            this.FormHeader.ImageBackColor = Color.FromArgb(20, 0, 0, 0);
            this.FormHeader.ImageLayout = PictureBoxSizeMode.CenterImage;
            this.FormHeader.Name = "FormHeader";
            this.FormHeader.Size = new Size(384, 48);
            this.FormHeader.SubtitleText = "";
            // 
            // ChannelListBox
            // 
            this.ChannelListBox.BorderStyle = BorderStyle.None;
            this.ChannelListBox.Dock = DockStyle.Fill;
            this.ChannelListBox.Font = new Font("Segoe UI", 9.75F);
            this.ChannelListBox.IntegralHeight = false;
            this.ChannelListBox.ItemHeight = 17;
            this.ChannelListBox.Name = "ChannelListBox";
            this.ChannelListBox.TabIndex = 0;
            this.ChannelListBox.DoubleClick += (sender, e) => this.OkButton.PerformClick();
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.OkButton);
            this.BottomPanel.Controls.Add(this.CancelSelectionButton);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new Size(384, 50);
            // 
            // OkButton
            // 
            this.OkButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.OkButton.DialogResult = DialogResult.OK;
            this.OkButton.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.OkButton.FlatStyle = FlatStyle.Flat;
            this.OkButton.Font = new Font("Segoe UI", 9F);
            this.OkButton.Location = new Point(186, 11);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new Size(90, 28);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "OK";
            // 
            // CancelSelectionButton
            // 
            this.CancelSelectionButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CancelSelectionButton.DialogResult = DialogResult.Cancel;
            this.CancelSelectionButton.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.CancelSelectionButton.FlatStyle = FlatStyle.Flat;
            this.CancelSelectionButton.Font = new Font("Segoe UI", 9F);
            this.CancelSelectionButton.Location = new Point(282, 11);
            this.CancelSelectionButton.Name = "CancelSelectionButton";
            this.CancelSelectionButton.Size = new Size(90, 28);
            this.CancelSelectionButton.TabIndex = 2;
            this.CancelSelectionButton.Text = "Cancelar";
            // 
            // ChannelSelectorForm
            // 
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.CancelSelectionButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(384, 261);
            this.Controls.Add(this.ChannelListBox);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.FormHeader);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChannelSelectorForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Assistente de Atualização";
            this.BottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
