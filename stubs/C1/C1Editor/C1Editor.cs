// Stand-in for ComponentOne C1Editor: only the members this code calls, written from its calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace C1.Win.C1Editor
{
    /// <summary>
    /// Holds an XHTML document and shows the text of its body in a RichTextBox; edits made there, and through
    /// the Selection, change only the text they touch, so the rest of the markup stays.
    /// </summary>
    public class C1Editor : Control, ISupportInitialize
    {
        private const string EmptyDocument = "<html><head><title></title></head><body></body></html>";
        private readonly RichTextBox _View = new RichTextBox { Dock = DockStyle.Fill, DetectUrls = false };
        private XmlDocument _Document = new XmlDocument();
        private string _Shown = string.Empty;
        private bool _Refreshing;

        public C1Editor()
        {
            _Document.LoadXml(EmptyDocument);
            _View.TextChanged += OnViewTextChanged;
            Controls.Add(_View);
        }

        public XmlDocument Document
        {
            get { return _Document; }
        }

        public string Xml
        {
            get { return _Document.OuterXml; }
        }

        public C1TextRange Selection
        {
            get { return new C1TextRange(this, _View.SelectionStart, _View.SelectionLength); }
        }

        public int SelectionStart
        {
            get { return _View.SelectionStart; }
            set { _View.SelectionStart = Math.Min(Math.Max(0, value), _View.TextLength); }
        }

        public int SelectionLength
        {
            get { return _View.SelectionLength; }
            set { _View.SelectionLength = value; }
        }

        public BorderStyle BorderStyle
        {
            get { return _View.BorderStyle; }
            set { _View.BorderStyle = value; }
        }

        public object XmlExtensions { get; set; }

        /// <summary>The body's text; setting it replaces the body with that text.</summary>
        public override string Text
        {
            get { return Body.InnerText; }
            set
            {
                Body.RemoveAll();
                if (!string.IsNullOrEmpty(value))
                {
                    Body.AppendChild(_Document.CreateTextNode(value.Replace("\r\n", "\n")));
                }
                RefreshView();
            }
        }

        public void LoadXml(string xml, Uri baseUri)
        {
            XmlDocument document = new XmlDocument { XmlResolver = null };
            document.LoadXml(string.IsNullOrEmpty(xml) ? EmptyDocument : xml);
            _Document = document;
            RefreshView();
        }

        /// <summary>Makes the document a complete html/head/body document.</summary>
        public void FixSource()
        {
            XmlElement root = _Document.DocumentElement;
            if (root == null || root.LocalName != "html")
            {
                XmlElement html = _Document.CreateElement("html");
                if (root != null)
                {
                    _Document.RemoveChild(root);
                    html.AppendChild(_Document.CreateElement("body")).AppendChild(root);
                }
                _Document.AppendChild(html);
                root = html;
            }
            if (Find(root, "head") == null)
            {
                root.PrependChild(_Document.CreateElement("head"));
            }
            if (Find(root, "body") == null)
            {
                root.AppendChild(_Document.CreateElement("body"));
            }
            RefreshView();
        }

        private static XmlElement Find(XmlElement parent, string name)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                if (node is XmlElement && node.LocalName == name)
                {
                    return (XmlElement)node;
                }
            }
            return null;
        }

        private XmlElement Body
        {
            get
            {
                XmlElement root = _Document.DocumentElement;
                return (root != null ? Find(root, "body") : null) ?? root;
            }
        }

        /// <summary>Replaces the text between start and start+length of the body's text by a node.</summary>
        internal void Replace(int start, int length, XmlNode node)
        {
            XmlElement body = Body;
            body.Normalize();
            XmlNodeList texts = body.SelectNodes(".//text()");
            int pos = 0;
            foreach (XmlCharacterData text in texts)
            {
                int len = text.Length;
                int from = Math.Max(start, pos);
                int to = Math.Min(start + length, pos + len);
                if (to > from)
                {
                    text.DeleteData(from - pos, to - from);
                }
                pos += len;
            }
            if (node != null)
            {
                pos = 0;
                bool inserted = false;
                foreach (XmlCharacterData text in body.SelectNodes(".//text()"))
                {
                    if (start <= pos + text.Length)
                    {
                        int offset = start - pos;
                        XmlNode after = offset == 0 ? text.PreviousSibling : text;
                        if (offset > 0 && offset < text.Length)
                        {
                            ((XmlText)text).SplitText(offset);
                        }
                        if (after == null)
                        {
                            text.ParentNode.InsertBefore(node, text);
                        }
                        else
                        {
                            after.ParentNode.InsertAfter(node, after);
                        }
                        inserted = true;
                        break;
                    }
                    pos += text.Length;
                }
                if (!inserted)
                {
                    body.AppendChild(node);
                }
            }
            RefreshView();
            SelectionStart = start;
        }

        private void RefreshView()
        {
            _Refreshing = true;
            _View.Text = Text;
            _Shown = _View.Text;
            _Refreshing = false;
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Carries what the user typed into the document: the changed middle part of the text.</summary>
        private void OnViewTextChanged(object sender, EventArgs e)
        {
            if (_Refreshing)
            {
                return;
            }
            string now = _View.Text;
            int prefix = 0;
            while (prefix < now.Length && prefix < _Shown.Length && now[prefix] == _Shown[prefix])
            {
                prefix++;
            }
            int suffix = 0;
            while (suffix < now.Length - prefix && suffix < _Shown.Length - prefix &&
                now[now.Length - 1 - suffix] == _Shown[_Shown.Length - 1 - suffix])
            {
                suffix++;
            }
            int caret = _View.SelectionStart;
            string added = now.Substring(prefix, now.Length - prefix - suffix);
            if (added.Length == 0 && _Shown.Length == now.Length)
            {
                return;
            }
            Replace(prefix, _Shown.Length - prefix - suffix, added.Length > 0 ? _Document.CreateTextNode(added) : null);
            SelectionStart = caret;
        }

        internal RichTextBox View
        {
            get { return _View; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A stretch of the editor's text (the selection).</summary>
    public class C1TextRange
    {
        private readonly C1Editor _Editor;
        private readonly int _Start;
        private readonly int _Length;

        internal C1TextRange(C1Editor editor, int start, int length)
        {
            _Editor = editor;
            _Start = start;
            _Length = length;
        }

        public string Text
        {
            get { return _Editor.Text.Substring(_Start, _Length); }
            set { _Editor.Replace(_Start, _Length, string.IsNullOrEmpty(value) ? null : _Editor.Document.CreateTextNode(value.Replace("\r\n", "\n"))); }
        }

        public void SetXmlElement(XmlElement element)
        {
            _Editor.Replace(_Start, _Length, element);
        }
    }
}
