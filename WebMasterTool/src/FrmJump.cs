/*
 * Declares an empty 340 by 262 dialog that sets only its size, font-based scaling, name and title.
 * Dispose releases the components container when one exists, then disposes the form.
 */
namespace WebMasterTool
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmJump : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public FrmJump()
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(340, 262);
            this.Name = "FrmJump";
            this.Text = "FrmJump";
            this.ResumeLayout(false);
        }
    }
}
