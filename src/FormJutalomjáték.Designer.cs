namespace EvdaVo
{
    partial class FormJutalomjáték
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
            this.SuspendLayout();
            // 
            // FormJutalomjáték
            // 
            this.Name = "FormJutalomjáték";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_Jutalomjáték_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
