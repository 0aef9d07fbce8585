/*
 * Hosts a C1Editor under three editor toolstrips in one user control, and exposes its text, an
 * HTML fragment cut from its XML, and insertion at the current selection. The toolstrips are bound
 * to the editor in InitializeComponent, so the constructor must call that before it touches their
 * items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Text.RegularExpressions;
using C1.Win.C1Editor;
using C1.Win.C1Editor.ToolStrips;

namespace PELNEVIK.Libs.Core.UI
{
    public class C1EditorEx : UserControl
    {
        private TableLayoutPanel _TableLayoutPanel1;
        private C1EditorToolStripMain _C1EditorToolStripMain1;
        private C1EditorToolStripStyle _C1EditorToolStripStyle1;
        private C1EditorToolStripObjects _C1EditorToolStripObjects1;
        private C1Editor _C1Editor1;

        public C1EditorEx()
        {
            this.InitializeComponent();
            // Hides items 0 to 4 of the main toolstrip, so that toolstrip needs at least five
            // items or the indexer throws.
            for (int i = 0; i < 5; i++)
            {
                this._C1EditorToolStripMain1.Items[i].Visible = false;
            }
        }

        public String InnerText
        {
            get
            {
                return _C1Editor1.Text;
            }
            set
            {
                _C1Editor1.Text = value;
            }
        }

        [Browsable(false)]
        public string Html
        {
            get
            {
                // The match is non-greedy and case-insensitive, so only the first <html ...>
                // through the first closing </html> is returned, and no match gives an empty
                // string.
                Regex rg = new Regex(@"<html(.*?)>((.|\n)*?)(<\/html>)", RegexOptions.IgnoreCase);
                MatchCollection m =rg.Matches(_C1Editor1.Xml);
                if (m.Count > 0)
                {
                    return m[0].ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                _C1Editor1.LoadXml(value, null);
                _C1Editor1.FixSource();
            }
        }

        public void New()
        {
            _C1Editor1.ResetText();
        }

        public XmlElement InsertNode(String value)
        {
            XmlElement node = _C1Editor1.Document.CreateElement("span");
            node.InnerText = value;
            _C1Editor1.Selection.SetXmlElement(node);
            return node;
        }

        public void InsertText(String text)
        {
            _C1Editor1.Selection.Text = text;
            _C1Editor1.SelectionLength = 0;
            // Collapses the selection and moves the caret past the inserted text; for example, a
            // start of 10 with "abc" ends at 13.
            _C1Editor1.SelectionStart += text.Length;
        }

        private void InitializeComponent()
        {
            this._TableLayoutPanel1 = new TableLayoutPanel();
            this._C1EditorToolStripMain1 = new C1EditorToolStripMain();
            this._C1Editor1 = new C1Editor();
            this._C1EditorToolStripStyle1 = new C1EditorToolStripStyle();
            this._C1EditorToolStripObjects1 = new C1EditorToolStripObjects();
            this._TableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this._C1Editor1).BeginInit();
            this.SuspendLayout();
            // 
            // _TableLayoutPanel1
            // 
            this._TableLayoutPanel1.ColumnCount = 2;
            this._TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 278F));
            this._TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this._TableLayoutPanel1.Controls.Add(this._C1EditorToolStripMain1, 0, 0);
            this._TableLayoutPanel1.Controls.Add(this._C1EditorToolStripStyle1, 0, 1);
            this._TableLayoutPanel1.Controls.Add(this._C1EditorToolStripObjects1, 1, 0);
            this._TableLayoutPanel1.Controls.Add(this._C1Editor1, 0, 2);
            this._TableLayoutPanel1.Dock = DockStyle.Fill;
            this._TableLayoutPanel1.Location = new Point(0, 0);
            this._TableLayoutPanel1.Name = "_TableLayoutPanel1";
            this._TableLayoutPanel1.RowCount = 3;
            this._TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this._TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this._TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this._TableLayoutPanel1.Size = new Size(661, 440);
            this._TableLayoutPanel1.TabIndex = 0;
            // 
            // _C1EditorToolStripMain1
            // 
            this._C1EditorToolStripMain1.Editor = this._C1Editor1;
            this._C1EditorToolStripMain1.GripStyle = ToolStripGripStyle.Hidden;
            this._C1EditorToolStripMain1.Location = new Point(0, 0);
            this._C1EditorToolStripMain1.Name = "_C1EditorToolStripMain1";
            this._C1EditorToolStripMain1.Size = new Size(278, 25);
            this._C1EditorToolStripMain1.TabIndex = 0;
            this._C1EditorToolStripMain1.Text = "_C1EditorToolStripMain1";
            // 
            // _C1Editor1
            // 
            this._C1Editor1.BorderStyle = BorderStyle.None;
            this._TableLayoutPanel1.SetColumnSpan(this._C1Editor1, 2);
            this._C1Editor1.Dock = DockStyle.Fill;
            this._C1Editor1.Location = new Point(3, 53);
            this._C1Editor1.Name = "_C1Editor1";
            this._C1Editor1.Size = new Size(655, 384);
            this._C1Editor1.TabIndex = 3;
            this._C1Editor1.XmlExtensions = null;
            // 
            // _C1EditorToolStripStyle1
            // 
            this._TableLayoutPanel1.SetColumnSpan(this._C1EditorToolStripStyle1, 2);
            this._C1EditorToolStripStyle1.Editor = this._C1Editor1;
            this._C1EditorToolStripStyle1.GripStyle = ToolStripGripStyle.Hidden;
            this._C1EditorToolStripStyle1.Location = new Point(0, 25);
            this._C1EditorToolStripStyle1.Name = "_C1EditorToolStripStyle1";
            this._C1EditorToolStripStyle1.Size = new Size(661, 25);
            this._C1EditorToolStripStyle1.TabIndex = 1;
            this._C1EditorToolStripStyle1.Text = "_C1EditorToolStripStyle1";
            // 
            // _C1EditorToolStripObjects1
            // 
            this._C1EditorToolStripObjects1.Editor = this._C1Editor1;
            this._C1EditorToolStripObjects1.GripStyle = ToolStripGripStyle.Hidden;
            this._C1EditorToolStripObjects1.Location = new Point(278, 0);
            this._C1EditorToolStripObjects1.Name = "_C1EditorToolStripObjects1";
            this._C1EditorToolStripObjects1.Size = new Size(383, 25);
            this._C1EditorToolStripObjects1.TabIndex = 2;
            this._C1EditorToolStripObjects1.Text = "_C1EditorToolStripObjects1";
            // 
            // C1EditorEx
            // 
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this._TableLayoutPanel1);
            this.Name = "C1EditorEx";
            this.Size = new Size(661, 440);
            this._TableLayoutPanel1.ResumeLayout(false);
            this._TableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)this._C1Editor1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
