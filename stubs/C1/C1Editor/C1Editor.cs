// Stand-in for ComponentOne C1Editor: only the members this code calls, written from its calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security;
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

        /// <summary>The body's text, a line break for each &lt;br&gt; and before each paragraph; setting it replaces the body with that text.</summary>
        public override string Text
        {
            get { return string.Concat(Pieces().Select(p => p.Item1 is XmlCharacterData ? p.Item1.Value : new string('\n', p.Item3))); }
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

        /// <summary>
        /// This stub ignores baseUri, whereas C1Editor uses it to resolve relative links and images
        /// in the loaded document.
        /// </summary>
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

        /// <summary>
        /// The body's text nodes, &lt;br&gt; and &lt;p&gt; elements in document order, each with where it starts in the Text
        /// and its length there: a &lt;br&gt;, and a &lt;p&gt; but the first piece, stand for one line break before their content.
        /// </summary>
        private List<Tuple<XmlNode, int, int>> Pieces()
        {
            List<Tuple<XmlNode, int, int>> pieces = new List<Tuple<XmlNode, int, int>>();
            int pos = 0;
            Body.Normalize();   // XPath reads adjacent text nodes as one
            foreach (XmlNode node in Body.SelectNodes(".//text() | .//br | .//p"))
            {
                int len = node is XmlCharacterData ? ((XmlCharacterData)node).Length : pieces.Count > 0 || node.LocalName == "br" ? 1 : 0;
                pieces.Add(Tuple.Create(node, pos, len));
                pos += len;
            }
            return pieces;
        }

        /// <summary>
        /// Replaces the text between start and start+length of the Text by a node: it goes into the piece that starts at
        /// start (after a line break: into its paragraph), else at the end of the piece before.
        /// </summary>
        internal void Replace(int start, int length, XmlNode node)
        {
            XmlElement body = Body;
            foreach (Tuple<XmlNode, int, int> piece in Pieces())
            {
                int from = Math.Max(start, piece.Item2);
                int to = Math.Min(start + length, piece.Item2 + piece.Item3);
                if (to > from && piece.Item1 is XmlCharacterData)
                {
                    ((XmlCharacterData)piece.Item1).DeleteData(from - piece.Item2, to - from);
                }
                else if (to > from && piece.Item1.LocalName == "br")
                {
                    piece.Item1.ParentNode.RemoveChild(piece.Item1);
                }
            }
            if (node != null)
            {
                Tuple<XmlNode, int, int> at = Pieces().LastOrDefault(p => p.Item2 + (p.Item1 is XmlText ? 0 : p.Item3) <= start);
                if (at == null)
                {
                    body.PrependChild(node);
                }
                else if (at.Item1 is XmlText)
                {
                    XmlText text = (XmlText)at.Item1;
                    int offset = start - at.Item2;
                    if (offset == 0)
                    {
                        text.ParentNode.InsertBefore(node, text);
                    }
                    else
                    {
                        if (offset < text.Length)
                        {
                            text.SplitText(offset);
                        }
                        text.ParentNode.InsertAfter(node, text);
                    }
                }
                else if (at.Item1.LocalName == "p")
                {
                    at.Item1.PrependChild(node);
                }
                else
                {
                    at.Item1.ParentNode.InsertAfter(node, at.Item1);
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
            // Return starts a new line: a <br> where a line break was typed
            XmlDocumentFragment typed = _Document.CreateDocumentFragment();
            typed.InnerXml = SecurityElement.Escape(added).Replace("\n", "<br />");
            Replace(prefix, _Shown.Length - prefix - suffix, added.Length > 0 ? typed : null);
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
