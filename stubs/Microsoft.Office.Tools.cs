// Stands in for Microsoft.Office.Tools (the VSTO runtime that Excel hosts an add-in in): the
// custom task pane and its collection, and a ribbon button. Showing a pane or a ribbon is the
// host's part: these classes only hold the control, the title, the state and the events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Office.Tools
{
    /// <summary>A task pane: a user control shown beside the workbook when Visible.</summary>
    public class CustomTaskPane
    {
        private bool _visible;

        public CustomTaskPane(UserControl control, string title)
        {
            Control = control;
            Title = title;
            Width = control.Width;
        }

        public UserControl Control { get; }
        public string Title { get; }
        public int Width { get; set; }

        /// <summary>Raised when Visible changes, so the host can show or hide the pane.</summary>
        public event EventHandler VisibleChanged;

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class CustomTaskPaneCollection : IEnumerable<CustomTaskPane>
    {
        private readonly List<CustomTaskPane> _panes = new List<CustomTaskPane>();

        public CustomTaskPane Add(UserControl control, string title)
        {
            CustomTaskPane pane = new CustomTaskPane(control, title);
            _panes.Add(pane);
            return pane;
        }

        public bool Remove(CustomTaskPane customTaskPane) { return _panes.Remove(customTaskPane); }
        public int Count { get { return _panes.Count; } }
        public CustomTaskPane this[int index] { get { return _panes[index]; } }
        public IEnumerator<CustomTaskPane> GetEnumerator() { return _panes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
        public RibbonControlEventArgs(object control) { Control = control; }
        public object Control { get; }
    }

    /// <summary>A ribbon button: a label and a Click event that the host raises with PerformClick.</summary>
    public class RibbonButton
    {
        public string Name { get; set; } = "";
        public string Label { get; set; } = "";
        public event RibbonControlEventHandler Click;

        public void PerformClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs(this));
        }
    }
}
