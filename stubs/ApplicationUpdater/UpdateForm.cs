// Stand-in for an outside application updater and its update service, which is not
// reachable here: a dialog that says so and shows the running version.
using System.Drawing;
using System.Windows.Forms;

namespace ApplicationUpdater
{
    /// <summary>
    /// Enter, Escape and Close each return DialogResult.OK.
    /// </summary>
    public class UpdateForm : Form
    {
        private Label messageLabel;
        private Label versionLabel;
        private Button closeButton;

        public UpdateForm()
        {
            InitializeComponent();
            versionLabel.Text = "Current version: " + System.Reflection.Assembly.GetEntryAssembly()?.GetName().Version;
        }

        private void InitializeComponent()
        {
            messageLabel = new Label();
            versionLabel = new Label();
            closeButton = new Button();
            SuspendLayout();
            //
            // messageLabel
            //
            messageLabel.Location = new Point(12, 15);
            messageLabel.Name = "messageLabel";
            messageLabel.Size = new Size(336, 34);
            messageLabel.TabIndex = 0;
            messageLabel.Text = "No update service is reachable here, so updates cannot be checked or installed.";
            //
            // versionLabel
            //
            versionLabel.Location = new Point(12, 55);
            versionLabel.Name = "versionLabel";
            versionLabel.Size = new Size(336, 20);
            versionLabel.TabIndex = 1;
            //
            // closeButton
            //
            closeButton.DialogResult = DialogResult.OK;
            closeButton.Location = new Point(273, 85);
            closeButton.Name = "closeButton";
            closeButton.Size = new Size(75, 25);
            closeButton.TabIndex = 2;
            closeButton.Text = "Close";
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += (sender, e) => Close();
            //
            // UpdateForm
            //
            AcceptButton = closeButton;
            CancelButton = closeButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(360, 122);
            Controls.Add(messageLabel);
            Controls.Add(versionLabel);
            Controls.Add(closeButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UpdateForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Application Updater";
            ResumeLayout(false);
        }
    }
}
