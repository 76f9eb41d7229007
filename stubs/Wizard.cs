// Stands in for the Wizard.UI wizard framework, which no registry serves: the sheet with its pages
// and Back, Next and Cancel buttons, the banner at the top of each page, and the page events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Wizard.UI
{
    [Flags]
    public enum WizardButtons
    {
        Back = 1,
        Next = 2
    }

    public class WizardPageEventArgs : EventArgs
    {
        /// <summary>
        /// The Name of the page to go to; null goes to the next or previous page.
        /// </summary>
        public string NewPage;
    }

    public delegate void WizardPageEventHandler(object sender, WizardPageEventArgs e);

    public class WizardBanner : Panel
    {
        private Label mlblTitle = new Label() { Dock = DockStyle.Top, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        private Label mlblSubtitle = new Label() { Dock = DockStyle.Fill };

        public WizardBanner()
        {
            Dock = DockStyle.Top;
            BackColor = Color.White;
            Padding = new Padding(12, 10, 12, 0);
            Controls.Add(mlblSubtitle);
            Controls.Add(mlblTitle);
        }

        public string Title
        {
            get { return mlblTitle.Text; }
            set { mlblTitle.Text = value; }
        }

        public string Subtitle
        {
            get { return mlblSubtitle.Text; }
            set { mlblSubtitle.Text = value; }
        }
    }

    public class InternalWizardPage : UserControl
    {
        public event WizardPageEventHandler WizardNext;
        public event WizardPageEventHandler WizardBack;
        public event CancelEventHandler WizardPageSetActive;

        public InternalWizardPage()
        {
            Banner = new WizardBanner();
            Controls.Add(Banner);
        }

        protected WizardBanner Banner { get; private set; }

        /// <summary>
        /// Enables the sheet's Back and Next buttons as asked, and disables the others.
        /// </summary>
        protected void SetWizardButtons(WizardButtons buttons)
        {
            ((WizardSheet)FindForm()).SetWizardButtons(buttons);
        }

        /// <summary>
        /// Under Mono, Refresh paints only the page's own window; this paints the controls on it
        /// too, so that a page that refreshes itself before blocking work is seen whole.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            UpdateChildren(this);
        }

        private static void UpdateChildren(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                child.Update();
                UpdateChildren(child);
            }
        }

        internal string RaiseWizardNavigate(bool next)
        {
            WizardPageEventArgs e = new WizardPageEventArgs();
            WizardPageEventHandler handler = next ? WizardNext : WizardBack;
            if (handler != null)
            {
                handler(this, e);
            }
            return e.NewPage;
        }

        internal void RaiseWizardPageSetActive()
        {
            if (WizardPageSetActive != null)
            {
                WizardPageSetActive(this, new CancelEventArgs());
            }
        }
    }

    /// <summary>
    /// Shows one page at a time; only the active page is among its controls. Next after the last
    /// page closes the sheet.
    /// </summary>
    public class WizardSheet : Form
    {
        private Panel mpnlPage = new Panel() { Dock = DockStyle.Fill };
        private Button mcmdBack = new Button() { Name = "cmdBack", Text = "< &Back", Enabled = false };
        private Button mcmdNext = new Button() { Name = "cmdNext", Text = "&Next >", Enabled = false };
        private Button mcmdCancel = new Button() { Name = "cmdCancel", Text = "Cancel" };
        private List<InternalWizardPage> mcolPages = new List<InternalWizardPage>();
        private int mintActivePage = -1;

        public WizardSheet()
        {
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnlButtons.Controls.AddRange(new Control[] { mcmdCancel, mcmdNext, mcmdBack });
            Controls.Add(mpnlPage);
            Controls.Add(pnlButtons);
            mcmdBack.Click += delegate { Navigate(false); };
            mcmdNext.Click += delegate { Navigate(true); };
            mcmdCancel.Click += delegate { Close(); };
        }

        public List<InternalWizardPage> Pages
        {
            get { return mcolPages; }
        }

        internal void SetWizardButtons(WizardButtons buttons)
        {
            mcmdBack.Enabled = (buttons & WizardButtons.Back) != 0;
            mcmdNext.Enabled = (buttons & WizardButtons.Next) != 0;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ActivatePage(0);
        }

        private void Navigate(bool next)
        {
            string newPage = mcolPages[mintActivePage].RaiseWizardNavigate(next);
            int index = mcolPages.FindIndex(page => page.Name == newPage);
            if (index < 0)
            {
                index = mintActivePage + (next ? 1 : -1);
            }

            if (index >= mcolPages.Count)
            {
                Close();
            }
            else if (index >= 0)
            {
                ActivatePage(index);
            }
        }

        private void ActivatePage(int index)
        {
            mintActivePage = index;
            mpnlPage.Controls.Clear();
            mcolPages[index].Dock = DockStyle.Fill;
            mpnlPage.Controls.Add(mcolPages[index]);
            mcolPages[index].RaiseWizardPageSetActive();
        }
    }
}
