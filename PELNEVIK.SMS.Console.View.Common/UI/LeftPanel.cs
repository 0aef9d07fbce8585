/*
 * Stacks link labels from top to bottom without wrapping and scrolls when they overflow;
 * LeftPanelManager adds and clears the links and sets the panel's visibility.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELNEVIK.SMS.Console.View.Common.UI
{
    /// <summary>
    /// Left panel of the main window: a column of links; hidden while it has none.
    /// </summary>
    public class LeftPanel : FlowLayoutPanel
    {
        public LeftPanel()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
            Padding = new Padding(6);
        }

        public void AddLink(string text, bool current, Action click)
        {
            var link = new LinkLabel { Text = text, AutoSize = true, Margin = new Padding(3, 6, 3, 0) };
            if (current)
            {
                // The link of the current screen is shown in bold, derived from the panel's own
                // font.
                link.Font = new Font(Font, FontStyle.Bold);
            }
            link.LinkClicked += (s, e) => click();
            Controls.Add(link);
        }

        public void ClearAllLink()
        {
            // Disposing a child control removes it from Controls, so index 0 moves to the next
            // link until none are left.
            while (Controls.Count > 0)
            {
                Controls[0].Dispose();
            }
        }
    }
}
