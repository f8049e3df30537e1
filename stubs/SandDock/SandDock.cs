// Stand-in for the third-party TD.SandDock docking library: documents are tab pages of a
// System.Windows.Forms.TabControl. Only the members that this program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TD.SandDock
{
    public class DockControlClosingEventArgs : CancelEventArgs
    {
        public DockControlClosingEventArgs(DockControl dockControl, bool cancel) : base(cancel)
        {
            DockControl = dockControl;
        }

        public DockControl DockControl { get; }
    }

    public delegate void DockControlClosingEventHandler(object sender, DockControlClosingEventArgs e);

    public class DockControl : UserControl
    {
        public Guid Guid { get; set; } = Guid.NewGuid();
        public SandDockManager Manager { get; set; }
        public event DockControlClosingEventHandler Closing;

        internal TabPage Page;

        public void Open()
        {
            Manager.Open(this);
        }

        public void Activate()
        {
            Manager?.Activate(this);
        }

        public bool Close()
        {
            DockControlClosingEventArgs e = new DockControlClosingEventArgs(this, false);
            Closing?.Invoke(this, e);
            if (e.Cancel)
            {
                return false;
            }
            Manager?.Remove(this);
            return true;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Page != null)
            {
                Page.Text = Text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Manager?.Remove(this);
            }
            base.Dispose(disposing);
        }
    }

    public class TabbedDocument : DockControl
    {
    }

    public class UserDockableWindow : DockControl
    {
    }

    public class SandDockManager : Component
    {
        private readonly List<DockControl> documents = new List<DockControl>();

        public Control DockSystemContainer { get; set; }
        public Form OwnerForm { get; set; }
        internal DocumentContainer Container;

        public event EventHandler ActiveTabbedDocumentChanged;

        public DockControl[] Documents => documents.ToArray();

        public DockControl ActiveTabbedDocument =>
            Container?.SelectedTab == null ? null : documents.Find(d => d.Page == Container.SelectedTab);

        internal void Open(DockControl doc)
        {
            if (documents.Contains(doc))
            {
                Activate(doc);
                return;
            }
            documents.Add(doc);
            doc.Page = new TabPage(doc.Text);
            doc.Dock = DockStyle.Fill;
            doc.Page.Controls.Add(doc);
            Container.TabPages.Add(doc.Page);
            Activate(doc);
        }

        internal void Activate(DockControl doc)
        {
            if (Container.SelectedTab == doc.Page)
            {
                OnActiveTabbedDocumentChanged();
            }
            else
            {
                Container.SelectedTab = doc.Page;
            }
        }

        internal void Remove(DockControl doc)
        {
            if (!documents.Remove(doc))
            {
                return;
            }
            if (Container != null && !Container.IsDisposed)
            {
                Container.TabPages.Remove(doc.Page);
            }
        }

        internal void OnActiveTabbedDocumentChanged()
        {
            ActiveTabbedDocumentChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DocumentContainer : TabControl
    {
        private SandDockManager manager;

        public DocumentContainer()
        {
            Dock = DockStyle.Fill;
        }

        public SandDockManager Manager
        {
            get { return manager; }
            set
            {
                manager = value;
                manager.Container = this;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            manager?.OnActiveTabbedDocumentChanged();
        }
    }
}
