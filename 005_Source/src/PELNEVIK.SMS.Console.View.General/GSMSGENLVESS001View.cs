/*
 * Search screen for vessels: ten text fields act as criteria, and a presenter returns a list of
 * Vessel objects that is bound to the grid. The constructor hands this control to the presenter as
 * its IGSMSGENLVESS001View, and the string properties at the end expose the trimmed field texts.
 * When the control loads, AutoLoad fills the grid. Double-clicking a row opens the vessel detail
 * tab and passes it the row's ID. Each presenter call is wrapped between WorkingProcessHelper.Show
 * and a decrement of WorkingProcessHelper.AmountItemInPool, so the busy indicator count stays
 * balanced.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// User control that acts as the view half of the vessel list screen and forwards toolbar
    /// commands (search, delete, undelete, clear, view, new) to the presenter or the tab manager.
    /// </summary>
    internal class GSMSGENLVESS001View : UserControlBase, IGSMSGENLVESS001View
    {
        #region private member

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblVesselName;
        private System.Windows.Forms.Label lblFlag;
        private System.Windows.Forms.Label lblLloydCode;
        private System.Windows.Forms.Label lblLengthOA;
        private C1.Win.C1Input.C1TextBox txtVesselName;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.Label lblGRT;
        private System.Windows.Forms.Label lblNRT;
        private System.Windows.Forms.Label lblContainerCapacity;
        private System.Windows.Forms.Label lblOwner;
        private System.Windows.Forms.Label lblOperator;
        private C1.Win.C1Input.C1TextBox txtClass;
        private C1.Win.C1Input.C1TextBox txtFlag;
        private C1.Win.C1Input.C1TextBox txtLloydCode;
        private C1.Win.C1Input.C1TextBox txtLengthOA;
        private C1.Win.C1Input.C1TextBox txtGRT;
        private C1.Win.C1Input.C1TextBox txtNRT;
        private C1.Win.C1Input.C1TextBox txtContainerCapacity;
        private C1.Win.C1Input.C1TextBox txtOwner;
        private C1.Win.C1Input.C1TextBox txtOperator;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdVesselList;

        private GSMSGENLVESS001Presenter _Presenter;
        /// <summary>
        /// Set to true only after a successful search with the mark-deleted checkbox ticked. It
        /// drives the grid toolbar in BuildToolbar and stops ViewData from opening details while
        /// deleted rows are shown.
        /// </summary>
        private bool _UndeleteStatus;

        #endregion

        #region constructor, destructor

        public GSMSGENLVESS001View()
        {
            // The controls must exist before AssignedFromResource replaces the placeholder label
            // texts set by the designer.
            InitializeComponent();
            _UndeleteStatus = false;
            _Presenter = new GSMSGENLVESS001Presenter(this);
            AssignedFromResource();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Lays out a table with two 1-pixel spacer rows, six 22-pixel rows and a last row that
        /// takes the remaining height. Labels sit in columns 0 and 2 and text boxes in columns 1
        /// and 3. The grid spans four columns in the last row and reads its column setup from
        /// Configurations\GSMSGENLVESS001.xml.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblVesselName = new System.Windows.Forms.Label();
            this.lblFlag = new System.Windows.Forms.Label();
            this.txtVesselName = new C1.Win.C1Input.C1TextBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.lblNRT = new System.Windows.Forms.Label();
            this.lblContainerCapacity = new System.Windows.Forms.Label();
            this.txtClass = new C1.Win.C1Input.C1TextBox();
            this.txtFlag = new C1.Win.C1Input.C1TextBox();
            this.txtGRT = new C1.Win.C1Input.C1TextBox();
            this.txtNRT = new C1.Win.C1Input.C1TextBox();
            this.txtContainerCapacity = new C1.Win.C1Input.C1TextBox();
            this.txtLloydCode = new C1.Win.C1Input.C1TextBox();
            this.lblLloydCode = new System.Windows.Forms.Label();
            this.lblLengthOA = new System.Windows.Forms.Label();
            this.txtLengthOA = new C1.Win.C1Input.C1TextBox();
            this.lblGRT = new System.Windows.Forms.Label();
            this.lblOwner = new System.Windows.Forms.Label();
            this.txtOwner = new C1.Win.C1Input.C1TextBox();
            this.lblOperator = new System.Windows.Forms.Label();
            this.txtOperator = new C1.Win.C1Input.C1TextBox();
            this.grdVesselList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVesselName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGRT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNRT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContainerCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLloydCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLengthOA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVesselList)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblVesselName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFlag, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtVesselName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblClass, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblNRT, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblContainerCapacity, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtClass, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtFlag, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtGRT, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtNRT, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtContainerCapacity, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtLloydCode, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblLloydCode, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblLengthOA, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtLengthOA, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblGRT, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblOwner, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtOwner, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblOperator, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtOperator, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.grdVesselList, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(859, 638);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblVesselName
            // 
            this.lblVesselName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVesselName.AutoSize = true;
            this.lblVesselName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblVesselName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblVesselName.Location = new System.Drawing.Point(3, 8);
            this.lblVesselName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblVesselName.Name = "lblVesselName";
            this.lblVesselName.Size = new System.Drawing.Size(42, 14);
            this.lblVesselName.TabIndex = 1;
            this.lblVesselName.Text = "lblVess";
            this.lblVesselName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblFlag
            // 
            this.lblFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFlag.AutoSize = true;
            this.lblFlag.Font = new System.Drawing.Font("Arial", 8F);
            this.lblFlag.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblFlag.Location = new System.Drawing.Point(3, 52);
            this.lblFlag.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblFlag.Name = "lblFlag";
            this.lblFlag.Size = new System.Drawing.Size(37, 14);
            this.lblFlag.TabIndex = 9;
            this.lblFlag.Text = "lblFlag";
            this.lblFlag.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtVesselName
            // 
            this.txtVesselName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVesselName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtVesselName.Location = new System.Drawing.Point(92, 5);
            this.txtVesselName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtVesselName.MaxLength = 200;
            this.txtVesselName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtVesselName.Name = "txtVesselName";
            this.txtVesselName.Size = new System.Drawing.Size(323, 21);
            this.txtVesselName.TabIndex = 2;
            this.txtVesselName.Tag = null;
            this.txtVesselName.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // lblClass
            // 
            this.lblClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblClass.AutoSize = true;
            this.lblClass.Font = new System.Drawing.Font("Arial", 8F);
            this.lblClass.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblClass.Location = new System.Drawing.Point(3, 30);
            this.lblClass.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(44, 14);
            this.lblClass.TabIndex = 5;
            this.lblClass.Text = "lblClass";
            this.lblClass.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblNRT
            // 
            this.lblNRT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNRT.AutoSize = true;
            this.lblNRT.Font = new System.Drawing.Font("Arial", 8F);
            this.lblNRT.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblNRT.Location = new System.Drawing.Point(421, 52);
            this.lblNRT.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblNRT.Name = "lblNRT";
            this.lblNRT.Size = new System.Drawing.Size(37, 14);
            this.lblNRT.TabIndex = 11;
            this.lblNRT.Text = "lblNRT";
            this.lblNRT.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblContainerCapacity
            // 
            this.lblContainerCapacity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblContainerCapacity.AutoSize = true;
            this.lblContainerCapacity.Font = new System.Drawing.Font("Arial", 8F);
            this.lblContainerCapacity.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblContainerCapacity.Location = new System.Drawing.Point(421, 74);
            this.lblContainerCapacity.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblContainerCapacity.Name = "lblContainerCapacity";
            this.lblContainerCapacity.Size = new System.Drawing.Size(105, 14);
            this.lblContainerCapacity.TabIndex = 15;
            this.lblContainerCapacity.Text = "lblContainerCapacity";
            this.lblContainerCapacity.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtClass
            // 
            this.txtClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtClass.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtClass.Location = new System.Drawing.Point(92, 27);
            this.txtClass.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtClass.MaxLength = 200;
            this.txtClass.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtClass.Name = "txtClass";
            this.txtClass.Size = new System.Drawing.Size(323, 21);
            this.txtClass.TabIndex = 6;
            this.txtClass.Tag = null;
            this.txtClass.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtFlag
            // 
            this.txtFlag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFlag.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtFlag.Location = new System.Drawing.Point(92, 49);
            this.txtFlag.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtFlag.MaxLength = 200;
            this.txtFlag.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtFlag.Name = "txtFlag";
            this.txtFlag.Size = new System.Drawing.Size(323, 21);
            this.txtFlag.TabIndex = 10;
            this.txtFlag.Tag = null;
            this.txtFlag.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtGRT
            // 
            this.txtGRT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGRT.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtGRT.Location = new System.Drawing.Point(532, 27);
            this.txtGRT.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtGRT.MaxLength = 200;
            this.txtGRT.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtGRT.Name = "txtGRT";
            this.txtGRT.Size = new System.Drawing.Size(324, 21);
            this.txtGRT.TabIndex = 8;
            this.txtGRT.Tag = null;
            this.txtGRT.Value = "";
            this.txtGRT.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtNRT
            // 
            this.txtNRT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNRT.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtNRT.Location = new System.Drawing.Point(532, 49);
            this.txtNRT.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtNRT.MaxLength = 200;
            this.txtNRT.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtNRT.Name = "txtNRT";
            this.txtNRT.Size = new System.Drawing.Size(324, 21);
            this.txtNRT.TabIndex = 12;
            this.txtNRT.Tag = null;
            this.txtNRT.Value = "";
            this.txtNRT.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContainerCapacity
            // 
            this.txtContainerCapacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContainerCapacity.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContainerCapacity.Location = new System.Drawing.Point(532, 71);
            this.txtContainerCapacity.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContainerCapacity.MaxLength = 100;
            this.txtContainerCapacity.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContainerCapacity.Name = "txtContainerCapacity";
            this.txtContainerCapacity.Size = new System.Drawing.Size(324, 21);
            this.txtContainerCapacity.TabIndex = 16;
            this.txtContainerCapacity.Tag = null;
            this.txtContainerCapacity.Value = "";
            this.txtContainerCapacity.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtLloydCode
            // 
            this.txtLloydCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLloydCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtLloydCode.Location = new System.Drawing.Point(92, 71);
            this.txtLloydCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtLloydCode.MaxLength = 200;
            this.txtLloydCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtLloydCode.Name = "txtLloydCode";
            this.txtLloydCode.Size = new System.Drawing.Size(323, 21);
            this.txtLloydCode.TabIndex = 14;
            this.txtLloydCode.Tag = null;
            this.txtLloydCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // lblLloydCode
            // 
            this.lblLloydCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLloydCode.AutoSize = true;
            this.lblLloydCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblLloydCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblLloydCode.Location = new System.Drawing.Point(3, 74);
            this.lblLloydCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblLloydCode.Name = "lblLloydCode";
            this.lblLloydCode.Size = new System.Drawing.Size(67, 14);
            this.lblLloydCode.TabIndex = 13;
            this.lblLloydCode.Text = "lblLloydcode";
            this.lblLloydCode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblLengthOA
            // 
            this.lblLengthOA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLengthOA.AutoSize = true;
            this.lblLengthOA.Font = new System.Drawing.Font("Arial", 8F);
            this.lblLengthOA.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblLengthOA.Location = new System.Drawing.Point(3, 96);
            this.lblLengthOA.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblLengthOA.Name = "lblLengthOA";
            this.lblLengthOA.Size = new System.Drawing.Size(66, 14);
            this.lblLengthOA.TabIndex = 17;
            this.lblLengthOA.Text = "lblLengthOA";
            this.lblLengthOA.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtLengthOA
            // 
            this.txtLengthOA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLengthOA.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtLengthOA.Location = new System.Drawing.Point(92, 93);
            this.txtLengthOA.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtLengthOA.MaxLength = 200;
            this.txtLengthOA.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtLengthOA.Name = "txtLengthOA";
            this.txtLengthOA.Size = new System.Drawing.Size(323, 21);
            this.txtLengthOA.TabIndex = 18;
            this.txtLengthOA.Tag = null;
            this.txtLengthOA.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // lblGRT
            // 
            this.lblGRT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGRT.AutoSize = true;
            this.lblGRT.Font = new System.Drawing.Font("Arial", 8F);
            this.lblGRT.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblGRT.Location = new System.Drawing.Point(421, 30);
            this.lblGRT.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblGRT.Name = "lblGRT";
            this.lblGRT.Size = new System.Drawing.Size(38, 14);
            this.lblGRT.TabIndex = 7;
            this.lblGRT.Text = "lblGRT";
            this.lblGRT.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblOwner
            // 
            this.lblOwner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOwner.AutoSize = true;
            this.lblOwner.Font = new System.Drawing.Font("Arial", 8F);
            this.lblOwner.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblOwner.Location = new System.Drawing.Point(421, 8);
            this.lblOwner.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(51, 14);
            this.lblOwner.TabIndex = 3;
            this.lblOwner.Text = "lblOwner";
            this.lblOwner.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtOwner
            // 
            this.txtOwner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOwner.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtOwner.Location = new System.Drawing.Point(532, 5);
            this.txtOwner.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtOwner.MaxLength = 500;
            this.txtOwner.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.Size = new System.Drawing.Size(324, 21);
            this.txtOwner.TabIndex = 4;
            this.txtOwner.Tag = null;
            this.txtOwner.Value = "";
            this.txtOwner.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // lblOperator
            // 
            this.lblOperator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOperator.AutoSize = true;
            this.lblOperator.Font = new System.Drawing.Font("Arial", 8F);
            this.lblOperator.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblOperator.Location = new System.Drawing.Point(421, 96);
            this.lblOperator.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(60, 14);
            this.lblOperator.TabIndex = 19;
            this.lblOperator.Text = "lblOperator";
            this.lblOperator.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtOperator
            // 
            this.txtOperator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOperator.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtOperator.Location = new System.Drawing.Point(532, 93);
            this.txtOperator.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtOperator.MaxLength = 500;
            this.txtOperator.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Size = new System.Drawing.Size(324, 21);
            this.txtOperator.TabIndex = 20;
            this.txtOperator.Tag = null;
            this.txtOperator.Value = "";
            this.txtOperator.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // grdVesselList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdVesselList, 4);
            this.grdVesselList.ConfigurationFile = "Configurations\\GSMSGENLVESS001.xml";
            this.grdVesselList.DataSource = null;
            this.grdVesselList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVesselList.Location = new System.Drawing.Point(3, 137);
            this.grdVesselList.Name = "grdVesselList";
            this.grdVesselList.ResCategory = ResCategory.Vessel;
            this.grdVesselList.Size = new System.Drawing.Size(853, 498);
            this.grdVesselList.TabIndex = 0;
            this.grdVesselList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.grdVesselList_RowDblClick);
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.BackColor = System.Drawing.Color.Transparent;
            this.chkShowMarkDeletedData.Font = new System.Drawing.Font("Arial", 8F);
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(92, 115);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(153, 16);
            this.chkShowMarkDeletedData.TabIndex = 21;
            this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;
            // 
            // GSMSGENLVESS001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLVESS001View";
            this.Size = new System.Drawing.Size(859, 638);
            this.Load += new System.EventHandler(this.GSMSGENLVESS001View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVesselName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGRT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNRT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContainerCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLloydCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLengthOA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVesselList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Events

        /// <summary>
        /// Fills the grid as soon as the control loads, so the user sees data without pressing
        /// search.
        /// </summary>
        private void GSMSGENLVESS001View_Load(object sender, EventArgs e)
        {
            AutoLoad();
        }

        /// <summary>
        /// Double-clicking a row goes through ViewData, so it is subject to the same checks as the
        /// view command.
        /// </summary>
        private void grdVesselList_RowDblClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            ViewData();
        }

        #endregion

        #region methods

        /// <summary>
        /// Field label texts come from the Vessel resource category, while the checkbox text comes
        /// from the LeftPanel category.
        /// </summary>
        protected override void AssignedFromResource()
        {
            // lableName
            lblVesselName.Text = ResManager.GetString(ResCategory.Vessel, "GSMS_GENERAL_VESSELNAME");
            lblClass.Text = ResManager.GetString(ResCategory.Vessel, "GSMS_GENERAL_VESSELCLASS");
            lblFlag.Text = ResManager.GetString(ResCategory.Vessel, "GSMS_GENERAL_VESSELFLAG");
            lblLloydCode.Text = ResManager.GetString(ResCategory.Vessel, "GSMS_GENERAL_VESSELLlOYD_CODE");
            lblLengthOA.Text = ResManager.GetString(ResCategory.Vessel, "GSMS_GENERAL_VESSELLENGTH_OA");
            lblGRT.Text = ResManager.GetString(ResCategory.Vessel, "GSMS_GENERAL_VESSELGRT");
            lblNRT.Text = ResManager.GetString(ResCategory.Vessel, "GSMS_GENERAL_VESSELNRT");
            lblContainerCapacity.Text = ResManager.GetString(ResCategory.Vessel, "GSMS_GENERAL_VESSELCONTAINER_CAPACITY");
            lblOwner.Text = ResManager.GetString(ResCategory.Vessel, "GSMS_GENERAL_VESSELOWNER");
            lblOperator.Text = ResManager.GetString(ResCategory.Vessel, "GSMS_GENERAL_VESSELOPERATION");

            // ckhbox
            chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.LeftPanel, "GSMS_MARKDELETED_TEXT");
        }

        /// <summary>
        /// Releases the presenter when the tab's form is disposed; any later command that uses
        /// _Presenter would then hit a null reference.
        /// </summary>
        protected override void DisposeForm()
        {
            _Presenter = null;
        }

        /// <summary>
        /// The toolbar schema adds no screen-specific buttons. The grid's own toolbar follows
        /// _UndeleteStatus, which is false until a search is run with the checkbox ticked.
        /// </summary>
        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, Common.DummyData.ToolbarType.None);
            grdVesselList.EnableToolbar(_UndeleteStatus);
        }

        /// <summary>
        /// Get the name of tab.
        /// </summary>
        /// <returns>Tab name</returns>
        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.Vessel, "GSMS_GENERAL_VESSELLIST");
        }

        /// <summary>
        /// Create new object
        /// </summary>
        public override void CreateNew()
        {
            // Opens the detail tab, found by its full type name, without loading any record, so
            // the detail screen starts empty for a new entry.
            string tabID = typeof(GSMSGENLVESS002View).FullName;
            TabManager.LoadTabPageByID(tabID, this.GetType().Assembly.GetName().Name, true);
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((Common.UI.LeftPanel)panel, Common.DummyData.LeftPanelType.GSMSGENLVESS001, this.Name);
        }

        /// <summary>
        /// Mirrors the checkbox; the presenter can read it through the view interface.
        /// </summary>
        public bool OnlyMarkDelete
        {
            get { return chkShowMarkDeletedData.Checked; }
            set { chkShowMarkDeletedData.Checked = value; }
        }

        public override void SearchData()
        {
            // The grid is bound even when isError is true, so it can show a partial or empty list
            // after a failed search.
            WorkingProcessHelper.Show();
            bool isError;
            List<Vessel> vesselList = _Presenter.GetVesselList(out isError);
            WorkingProcessHelper.AmountItemInPool--;
            grdVesselList.DataSource = vesselList;
            if (MethodsHelper.CheckDataAfterSearch(this, isError, vesselList))
            {
                if (OnlyMarkDelete)
                {
                    // Clears the IsDeleted flag on every loaded row so that no row starts out
                    // marked. For an enum, GetHashCode returns its underlying value, which is then
                    // cast to byte.
                    grdVesselList.SetAllIsDeletedFlag<Vessel>((byte)BoolStatus.False.GetHashCode());
                }
                // Updated only on success, so after a failed search _UndeleteStatus keeps its old
                // value while the toolbar below still follows the checkbox.
                _UndeleteStatus = OnlyMarkDelete;
            }
            grdVesselList.EnableToolbar(OnlyMarkDelete);
        }

        /// <summary>
        /// Delete data.
        /// </summary>
        public override void DeleteData()
        {
            // Collects the IDs of rows the user has flagged in the grid. CheckDataForDelete
            // decides whether to go on, for example when the list is empty.
            List<Guid> deleteCodeIdList = grdVesselList.GetIsDeletedIdList<Vessel>();
            if (MethodsHelper.CheckDataForDelete(this, deleteCodeIdList))
            {
                WorkingProcessHelper.Show();
                _Presenter.DeleteVessel(deleteCodeIdList);
                WorkingProcessHelper.AmountItemInPool--;
                Libs.Core.UI.NotifyBox.NotifyBoxHelper.ShowNotify(this,
                                                     ResManager.GetString(ResCategory.Common,
                                                                          "COMMON_DELETE_SUCCESS"));
                // Removes the processed rows from the grid locally instead of running the search
                // again.
                grdVesselList.RemoveIsDeleteRows<Vessel>();
                grdVesselList.EnableToolbar(OnlyMarkDelete);
            }
        }

        /// <summary>
        /// Clear data.
        /// </summary>
        public override void ClearData()
        {
            // The presenter clears the criteria. Then focus returns to the first field, and the
            // grid gets an empty list rather than null, so it keeps a bound source.
            _Presenter.ClearData();
            txtVesselName.Focus();
            grdVesselList.DataSource = new List<Vessel>();
            grdVesselList.EnableToolbar(OnlyMarkDelete);
        }

        /// <summary>
        /// Undelete data.
        /// </summary>
        public override void UndeleteData()
        {
            // Mirrors DeleteData, but uses the undelete check, the presenter call and the success
            // message.
            List<Guid> undeleteCodeIdList = grdVesselList.GetIsDeletedIdList<Vessel>();
            if (MethodsHelper.CheckDataForUndelete(this, undeleteCodeIdList))
            {
                WorkingProcessHelper.Show();
                _Presenter.UndeleteVessel(undeleteCodeIdList);
                WorkingProcessHelper.AmountItemInPool--;
                Libs.Core.UI.NotifyBox.NotifyBoxHelper.ShowNotify(this,
                                                     ResManager.GetString(ResCategory.Common,
                                                                          "COMMON_UNDELETE_SUCCESS"));
                grdVesselList.RemoveIsDeleteRows<Vessel>();
                grdVesselList.EnableToolbar(OnlyMarkDelete);
            }
        }

        /// <summary>
        ///  Auto load when form load
        /// </summary>
        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            // The presenter supplies the initial list directly, and no error flag is checked here,
            // unlike in SearchData.
            grdVesselList.DataSource = _Presenter.AutoLoad();
            WorkingProcessHelper.AmountItemInPool--;
        }

        public override void ViewData()
        {
            // Opening is refused while the grid shows mark-deleted results, and also when
            // CheckDataForView rejects the current selection.
            if ((!_UndeleteStatus)
                && (MethodsHelper.CheckDataForView(this, grdVesselList.Rows.Selected)))
            {
                WorkingProcessHelper.Show();
                string tabID = typeof(GSMSGENLVESS002View).FullName;
                TabManager.LoadTabPageByID(tabID, this.GetType().Assembly.GetName().Name);
                UserControlBase view = TabManager.GetUserControlBaseByID(tabID);
                if (view != null)
                {
                    // Only the first selected row is used; its bound Vessel's ID is passed to the
                    // detail view. If the tab lookup returns null, nothing is loaded, but the busy
                    // count is still decremented.
                    view.LoadData(((Vessel)grdVesselList.Rows.Selected[0].DataSource).ID);
                }
                WorkingProcessHelper.AmountItemInPool--;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each getter trims the text, so a field holding "  ABC " reads as "ABC". The setters
        /// assign the value unchanged.
        /// </summary>
        public string VesselName
        {
            get { return txtVesselName.Text.Trim(); }
            set { txtVesselName.Text = value; }
        }

        public string Class
        {
            get { return txtClass.Text.Trim(); }
            set { txtClass.Text = value; }
        }

        public string Flag
        {
            get { return txtFlag.Text.Trim(); }
            set { txtFlag.Text = value; }
        }


        public string LloydCode
        {
            get { return txtLloydCode.Text.Trim(); }
            set { txtLloydCode.Text = value; }
        }

        public string LengthOA
        {
            get { return txtLengthOA.Text.Trim(); }
            set { txtLengthOA.Text = value; }
        }

        public string GRT
        {
            get { return txtGRT.Text.Trim(); }
            set { txtGRT.Text = value; }
        }


        public string NRT
        {
            get { return txtNRT.Text.Trim(); }
            set { txtNRT.Text = value; }
        }

        public string ContainerCapacity
        {
            get { return txtContainerCapacity.Text.Trim(); }
            set { txtContainerCapacity.Text = value; }
        }

        public string Owner
        {
            get { return txtOwner.Text.Trim(); }
            set { txtOwner.Text = value; }
        }

        public string Operator
        {
            get { return txtOperator.Text.Trim(); }
            set { txtOperator.Text = value; }
        }

        #endregion
    }
}
