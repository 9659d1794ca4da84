// Stand-in for the skin library's controls (namespace UI), which can't be had here: plain
// Windows Forms controls with only the members that the program uses.
namespace UI
{
    using System.Windows.Forms;

    public class MainForm : Form
    {
    }

    public class UIButton : Button
    {
    }

    public class UIMenu : Button
    {
    }

    public class UITextBox : TextBox
    {
        public string UItext
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
    }
}
