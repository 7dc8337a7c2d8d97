/*
 * A modal dialog that collects an application name, a database user and a password. On OK it trims
 * the first two and passes all three to the owning NetOpenXRestForm through
 * DbConnectionInfoFormDone, then closes with DialogResult.OK. Cancel closes the dialog and passes
 * nothing.
 */
using NetOpenX.Rest.Core.Models;
using System;
using System.Windows.Forms;
namespace NetOpenX.Rest.Service.WSManager
{
    public class DbConnectionInfoForm : Form
    {
        public DbConnectionInfoForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The values reach the caller only when the dialog was shown with a NetOpenXRestForm
            // as owner. With any other owner or none, OK still closes the dialog but the input is
            // dropped.
            var owner = this.Owner as NetOpenXRestForm;
            if (owner != null)
            {
                // The password is passed untrimmed, so leading and trailing spaces are kept.
                owner.DbConnectionInfoFormDone(new ServiceParams.SSODBConnectionParams
                {
                    ApplicationName = this.applicationNameTextBox.Text.Trim(),
                    DbUserName = this.dbUserNameTextBox.Text.Trim(),
                    DBPassword = this.dbPasswordTextBox.Text
                });
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region Windows Form Designer generated code

        private Label applicationNameLabel;
        private Label dbUserNameLabel;
        private Label dbPasswordLabel;
        private TextBox applicationNameTextBox;
        private TextBox dbUserNameTextBox;
        private TextBox dbPasswordTextBox;
        private Button okButton;
        private Button cancelButton;

        private void InitializeComponent()
        {
            this.applicationNameLabel = new System.Windows.Forms.Label();
            this.dbUserNameLabel = new System.Windows.Forms.Label();
            this.dbPasswordLabel = new System.Windows.Forms.Label();
            this.applicationNameTextBox = new System.Windows.Forms.TextBox();
            this.dbUserNameTextBox = new System.Windows.Forms.TextBox();
            this.dbPasswordTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // applicationNameLabel
            // 
            this.applicationNameLabel.AutoSize = true;
            this.applicationNameLabel.Location = new System.Drawing.Point(12, 15);
            this.applicationNameLabel.Name = "applicationNameLabel";
            this.applicationNameLabel.Text = "Uygulama Adı";
            // 
            // dbUserNameLabel
            // 
            this.dbUserNameLabel.AutoSize = true;
            this.dbUserNameLabel.Location = new System.Drawing.Point(12, 41);
            this.dbUserNameLabel.Name = "dbUserNameLabel";
            this.dbUserNameLabel.Text = "Veritabanı Kullanıcısı";
            // 
            // dbPasswordLabel
            // 
            this.dbPasswordLabel.AutoSize = true;
            this.dbPasswordLabel.Location = new System.Drawing.Point(12, 67);
            this.dbPasswordLabel.Name = "dbPasswordLabel";
            this.dbPasswordLabel.Text = "Veritabanı Şifresi";
            // 
            // applicationNameTextBox
            // 
            this.applicationNameTextBox.Location = new System.Drawing.Point(130, 12);
            this.applicationNameTextBox.Name = "applicationNameTextBox";
            this.applicationNameTextBox.Size = new System.Drawing.Size(180, 20);
            this.applicationNameTextBox.TabIndex = 0;
            // 
            // dbUserNameTextBox
            // 
            this.dbUserNameTextBox.Location = new System.Drawing.Point(130, 38);
            this.dbUserNameTextBox.Name = "dbUserNameTextBox";
            this.dbUserNameTextBox.Size = new System.Drawing.Size(180, 20);
            this.dbUserNameTextBox.TabIndex = 1;
            // 
            // dbPasswordTextBox
            // 
            this.dbPasswordTextBox.Location = new System.Drawing.Point(130, 64);
            this.dbPasswordTextBox.Name = "dbPasswordTextBox";
            this.dbPasswordTextBox.Size = new System.Drawing.Size(180, 20);
            this.dbPasswordTextBox.TabIndex = 2;
            this.dbPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(154, 96);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "Tamam";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(235, 96);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "İptal";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // DbConnectionInfoForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 131);
            this.Controls.Add(this.applicationNameLabel);
            this.Controls.Add(this.dbUserNameLabel);
            this.Controls.Add(this.dbPasswordLabel);
            this.Controls.Add(this.applicationNameTextBox);
            this.Controls.Add(this.dbUserNameTextBox);
            this.Controls.Add(this.dbPasswordTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DbConnectionInfoForm";
            this.ShowInTaskbar = false;
            this.Text = "Veritabanı Bağlantısı";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
