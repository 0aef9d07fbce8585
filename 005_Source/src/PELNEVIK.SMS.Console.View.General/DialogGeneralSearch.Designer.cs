namespace PELNEVIK.SMS.Console.View.General
{
    partial class DialogGeneralSearch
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
            this.generalSearch = new GeneralSearch();
            this.SuspendLayout();
            // 
            // generalSearch
            // 
            this.generalSearch.Location = new System.Drawing.Point(0, 0);
            this.generalSearch.Name = "generalSearch";
            this.generalSearch.Size = new System.Drawing.Size(626, 337);
            this.generalSearch.TabIndex = 0;
            this.generalSearch.CreateNewButtonClicked += new System.Action<object>(this.OnGeneralSearch_CreateNewClicked);
            this.generalSearch.OKButtonClicked += new System.Action<object>(this.OnGeneralSearch_OKClicked);
            this.generalSearch.CancelButtonClicked += new System.Action<object>(this.OnGeneralSearch_CancelClicked);
            // 
            // DialogGeneralSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(626, 337);
            this.Controls.Add(this.generalSearch);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "Search";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search";
            this.ResumeLayout(false);

        }

        #endregion

        private GeneralSearch generalSearch;
    }
}
