/*
 * Hosts a GSMSGENLCTCT013View as the form's active control and reacts to its two events. Cancel
 * closes the form. Import Excel builds a GSMSGENLCTCT015View from that control's listContact and
 * slides it into view. The new view's back button slides back to the first control.
 */
namespace PELNEVIK.SMS.Console.View.General
{
    using PELNEVIK.Libs.Core.UI;
    using PELNEVIK.SMS.Console.View.Common.DummyData;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using PELNEVIK.Libs.Core.Common.Resource;

    internal class GSMSGENLCTCT014View : SlidingForm
    {
        #region Components

        private IContainer components;

        #endregion

        private GSMSGENLCTCT013View gsmsgenlctcT013View1;
        private GSMSGENLCTCT015View _UcCtct015View;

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
            this.gsmsgenlctcT013View1 = new GSMSGENLCTCT013View();
            this.SuspendLayout();
            // 
            // gsmsgenlctcT013View1
            // 
            this.gsmsgenlctcT013View1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.gsmsgenlctcT013View1.Font = new System.Drawing.Font("Arial", 8F);
            this.gsmsgenlctcT013View1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gsmsgenlctcT013View1.Location = new System.Drawing.Point(0, 0);
            this.gsmsgenlctcT013View1.Name = "gsmsgenlctcT013View1";
            this.gsmsgenlctcT013View1.Size = new System.Drawing.Size(652, 356);
            this.gsmsgenlctcT013View1.TabIndex = 0;
            this.gsmsgenlctcT013View1.WorkingObject = null;
            this.gsmsgenlctcT013View1.WorkingObjectChanged = false;
            this.gsmsgenlctcT013View1.CancelButtonClicked += new System.Action<object>(this.gsmsgenlctcT013View1_CancelButtonClicked);
            this.gsmsgenlctcT013View1.ImportExcelClicked += new System.Action<object>(this.gsmsgenlctcT013View1_ImportExcelClicked);
            // 
            // GSMSGENLCTCT014View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 356);
            this.Controls.Add(this.gsmsgenlctcT013View1);
            this.Name = "GSMSGENLCTCT014View";
            this.Text = "GSMSGENLCTCT014View";
            this.ResumeLayout(false);

        }
        public GSMSGENLCTCT014View()
        {
            InitializeComponent();
            // The child is made the active control and given this form through Initialize before
            // the title is read from the menu-item resources.
            this.ActiveUserControl = gsmsgenlctcT013View1;
            gsmsgenlctcT013View1.Initialize(this);
            this.Text = ResManager.GetString(ResCategory.menuitems, "GSMS_MENU_IMPORTEXCELCONTACT");
        }

        protected override void OnActivated(EventArgs e)
        {
            EnviromentVariables.ActiveFormName = this.Name;
        }

        private void gsmsgenlctcT013View1_CancelButtonClicked(object obj)
        {
            this.Close();
        }

        private void gsmsgenlctcT013View1_ImportExcelClicked(object obj)
        {
           
            // Each click builds a new view and replaces any earlier one held in _UcCtct015View;
            // the view gets listContact as it stands at the moment of the click.
            this._UcCtct015View = new GSMSGENLCTCT015View(this.gsmsgenlctcT013View1.listContact);
            _UcCtct015View.BackButtonClicked += e => 
            {
                this.SlideBack(true);
            };
            this.SlideTo(_UcCtct015View);
        }
    }
}
