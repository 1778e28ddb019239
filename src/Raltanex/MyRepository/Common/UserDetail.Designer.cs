namespace Raltanex.MyRepository.Common
{
  partial class UserDetail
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
      this.lblName = new System.Windows.Forms.Label();
      this.txbName = new System.Windows.Forms.TextBox();
      this.chbChangePassword = new System.Windows.Forms.CheckBox();
      this.lblPassword = new System.Windows.Forms.Label();
      this.txbPassword = new System.Windows.Forms.TextBox();
      this.lblConfirmPassword = new System.Windows.Forms.Label();
      this.txbConfirmPassword = new System.Windows.Forms.TextBox();
      this.lblError = new System.Windows.Forms.Label();
      this.btnOk = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lblName
      // 
      this.lblName.AutoSize = true;
      this.lblName.Location = new System.Drawing.Point(12, 15);
      this.lblName.Name = "lblName";
      this.lblName.Text = "Name:";
      // 
      // txbName
      // 
      this.txbName.Location = new System.Drawing.Point(130, 12);
      this.txbName.Name = "txbName";
      this.txbName.Size = new System.Drawing.Size(220, 20);
      this.txbName.TabIndex = 0;
      // 
      // chbChangePassword
      // 
      this.chbChangePassword.AutoSize = true;
      this.chbChangePassword.Location = new System.Drawing.Point(130, 40);
      this.chbChangePassword.Name = "chbChangePassword";
      this.chbChangePassword.TabIndex = 1;
      this.chbChangePassword.Text = "Set the password";
      this.chbChangePassword.CheckedChanged += new System.EventHandler(this.chbChangePassword_CheckedChanged);
      // 
      // lblPassword
      // 
      this.lblPassword.AutoSize = true;
      this.lblPassword.Location = new System.Drawing.Point(12, 71);
      this.lblPassword.Name = "lblPassword";
      this.lblPassword.Text = "Password:";
      // 
      // txbPassword
      // 
      this.txbPassword.Enabled = false;
      this.txbPassword.Location = new System.Drawing.Point(130, 68);
      this.txbPassword.Name = "txbPassword";
      this.txbPassword.Size = new System.Drawing.Size(220, 20);
      this.txbPassword.TabIndex = 2;
      this.txbPassword.UseSystemPasswordChar = true;
      // 
      // lblConfirmPassword
      // 
      this.lblConfirmPassword.AutoSize = true;
      this.lblConfirmPassword.Location = new System.Drawing.Point(12, 99);
      this.lblConfirmPassword.Name = "lblConfirmPassword";
      this.lblConfirmPassword.Text = "Confirm password:";
      // 
      // txbConfirmPassword
      // 
      this.txbConfirmPassword.Enabled = false;
      this.txbConfirmPassword.Location = new System.Drawing.Point(130, 96);
      this.txbConfirmPassword.Name = "txbConfirmPassword";
      this.txbConfirmPassword.Size = new System.Drawing.Size(220, 20);
      this.txbConfirmPassword.TabIndex = 3;
      this.txbConfirmPassword.UseSystemPasswordChar = true;
      // 
      // lblError
      // 
      this.lblError.AutoSize = true;
      this.lblError.ForeColor = System.Drawing.Color.Red;
      this.lblError.Location = new System.Drawing.Point(12, 126);
      this.lblError.Name = "lblError";
      // 
      // btnOk
      // 
      this.btnOk.Location = new System.Drawing.Point(194, 150);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 25);
      this.btnOk.TabIndex = 4;
      this.btnOk.Text = "OK";
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(275, 150);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 25);
      this.btnCancel.TabIndex = 5;
      this.btnCancel.Text = "Cancel";
      // 
      // UserDetail
      // 
      this.AcceptButton = this.btnOk;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(364, 187);
      this.Controls.Add(this.lblName);
      this.Controls.Add(this.txbName);
      this.Controls.Add(this.chbChangePassword);
      this.Controls.Add(this.lblPassword);
      this.Controls.Add(this.txbPassword);
      this.Controls.Add(this.lblConfirmPassword);
      this.Controls.Add(this.txbConfirmPassword);
      this.Controls.Add(this.lblError);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "UserDetail";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "User";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.TextBox txbName;
    private System.Windows.Forms.CheckBox chbChangePassword;
    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.TextBox txbPassword;
    private System.Windows.Forms.Label lblConfirmPassword;
    private System.Windows.Forms.TextBox txbConfirmPassword;
    private System.Windows.Forms.Label lblError;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Button btnCancel;
  }
}
