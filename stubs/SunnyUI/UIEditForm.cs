// Stand-in for SunnyUI's UIEditForm: a Form with OK and Cancel buttons at the bottom.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form
    {
        protected Button btnOK;

        public UIEditForm()
        {
            btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnOK.SetBounds(ClientSize.Width - 200, ClientSize.Height - 40, 90, 30);
            btnCancel.SetBounds(ClientSize.Width - 100, ClientSize.Height - 40, 90, 30);
            btnOK.Anchor = btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
        }
    }
}
