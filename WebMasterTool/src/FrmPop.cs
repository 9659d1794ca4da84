/*
 * Declares a bare form whose InitializeComponent creates its components container, sets font-based
 * scaling and its title. Dispose releases that container along with the form when disposing is
 * true.
 */
namespace WebMasterTool
{
    using Properties;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FrmPop : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public FrmPop()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "FrmPop";
        }
    }
}
