// Stand-in for ComponentOne C1Editor tool strips: only the members this code calls, written from its calls.
using System;
using System.Windows.Forms;
using System.Xml;

namespace C1.Win.C1Editor.ToolStrips
{
    /// <summary>A tool strip whose buttons act on its Editor.</summary>
    public abstract class C1EditorToolStripBase : ToolStrip
    {
        public C1Editor Editor { get; set; }

        protected void AddButton(string text, Action<C1Editor> action)
        {
            Items.Add(new ToolStripButton(text, null, (s, e) =>
            {
                if (Editor != null)
                {
                    action(Editor);
                }
            }));
        }

        /// <summary>Puts the selected text inside a new element.</summary>
        protected static void Wrap(C1Editor editor, string tag, string attribute)
        {
            C1TextRange selection = editor.Selection;
            XmlElement element = editor.Document.CreateElement(tag);
            element.InnerText = selection.Text;
            if (attribute != null)
            {
                element.SetAttribute(attribute, selection.Text);
            }
            selection.SetXmlElement(element);
        }
    }

    public class C1EditorToolStripMain : C1EditorToolStripBase
    {
        public C1EditorToolStripMain()
        {
            // the first five (New, Open, Save, Select all, Undo) are hidden by C1EditorEx
            foreach (string text in new[] { "New", "Open", "Save", "Select all", "Undo" })
            {
                Items.Add(text);
            }
            AddButton("Cut", e => e.View.Cut());
            AddButton("Copy", e => e.View.Copy());
            AddButton("Paste", e => e.View.Paste());
        }
    }

    public class C1EditorToolStripStyle : C1EditorToolStripBase
    {
        public C1EditorToolStripStyle()
        {
            AddButton("Bold", e => Wrap(e, "b", null));
            AddButton("Italic", e => Wrap(e, "i", null));
            AddButton("Underline", e => Wrap(e, "u", null));
        }
    }

    public class C1EditorToolStripObjects : C1EditorToolStripBase
    {
        public C1EditorToolStripObjects()
        {
            AddButton("Link", e => Wrap(e, "a", "href"));
        }
    }
}
