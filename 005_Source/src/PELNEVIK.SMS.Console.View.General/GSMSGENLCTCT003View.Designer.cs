namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCTCT003View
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

        private void InitializeComponent()
        {
            this.gsmsgenlctcT016View1 = new GSMSGENLCTCT016View();
            this.SuspendLayout();
            // 
            // gsmsgenlctcT016View1
            // 
            this.gsmsgenlctcT016View1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.gsmsgenlctcT016View1.Font = new System.Drawing.Font("Arial", 8F);
            this.gsmsgenlctcT016View1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gsmsgenlctcT016View1.Location = new System.Drawing.Point(0, 0);
            this.gsmsgenlctcT016View1.Name = "gsmsgenlctcT016View1";
            this.gsmsgenlctcT016View1.Size = new System.Drawing.Size(409, 192);
            this.gsmsgenlctcT016View1.TabIndex = 0;
            this.gsmsgenlctcT016View1.WorkingContact = null;
            this.gsmsgenlctcT016View1.WorkingObject = null;
            this.gsmsgenlctcT016View1.WorkingObjectChanged = false;
            // 
            // GSMSGENLCTCT003View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 192);
            this.Controls.Add(this.gsmsgenlctcT016View1);
            this.Name = "GSMSGENLCTCT003View";
            this.Text = "GSMSGENLCTCT003View";
            this.ResumeLayout(false);
        }

        private GSMSGENLCTCT016View gsmsgenlctcT016View1;
    }
}
