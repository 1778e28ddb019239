using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Raltanex.MyRepository.Common.CBO;

namespace Raltanex.MyRepository.Common
{
/// <summary>
/// Asks for the name and password of a new user, or of an existing one to modify.
/// </summary>
public partial class UserDetail : Form
{
  private readonly UserItem existingUser;

  /// <summary>
  /// For a new user.
  /// </summary>
  public UserDetail()
  {
    InitializeComponent();
    chbChangePassword.Checked = true;
    chbChangePassword.Enabled = false;
  }

  /// <summary>
  /// For an existing user; with modify, its password changes only when asked.
  /// </summary>
  public UserDetail(UserItem userItem, bool modify)
  {
    InitializeComponent();
    existingUser = userItem;
    txbName.Text = userItem.Identity.Name;
    chbChangePassword.Checked = !modify;
  }

  /// <summary>
  /// The user as entered, set when the dialog closes with OK.
  /// </summary>
  public UserItem UserItem { get; private set; }

  /// <summary>
  /// Whether the password was entered to be changed.
  /// </summary>
  public bool ChangePassword
  {
    get
    {
      return chbChangePassword.Checked;
    }
  }

  private void chbChangePassword_CheckedChanged(object sender, EventArgs e)
  {
    txbPassword.Enabled = txbConfirmPassword.Enabled = chbChangePassword.Checked;
  }

  private void btnOk_Click(object sender, EventArgs e)
  {
    if (ChangePassword && txbPassword.Text != txbConfirmPassword.Text)
    {
      lblError.Text = "The two passwords differ.";
      return;
    }
    UserItem = new UserItem(txbName.Text.Trim());
    if (existingUser != null)
    {
      UserItem.Id = existingUser.Id;
      UserItem.PasswordAsHash = existingUser.PasswordAsHash;
    }
    if (ChangePassword)
    {
      UserItem.PasswordAsHash = SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(txbPassword.Text));
    }
    DialogResult = DialogResult.OK;
  }
}
}
