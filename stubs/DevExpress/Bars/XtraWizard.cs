// Stand-in for DevExpress XtraWizard (wizard control and its welcome, interior and completion pages), written
// from the program's calls only on a Windows Forms control: one page shown at a time above a row of
// Back / Next (Finish) / Cancel buttons, with the page's validation deciding whether Next moves on.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }

    public class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(BaseWizardPage page, Direction direction) { Page = page; Direction = direction; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
        /// <summary>Set false to keep the wizard on the page; ErrorText is then shown.</summary>
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    /// <summary>A page of the wizard; its Text is the page title.</summary>
    public class BaseWizardPage : Panel
    {
        bool allowNext = true, allowBack = true;
        public BaseWizardPage() { BackColor = Color.White; }
        public WizardControl Owner => Parent as WizardControl;
        public bool AllowNext { get => allowNext; set { allowNext = value; Owner?.UpdateButtons(); } }
        public bool AllowBack { get => allowBack; set { allowBack = value; Owner?.UpdateButtons(); } }
        public event WizardPageValidatingEventHandler PageValidating;
        internal bool Validate(Direction direction)
        {
            var e = new WizardPageValidatingEventArgs(this, direction);
            PageValidating?.Invoke(this, e);
            if (!e.Valid && !string.IsNullOrEmpty(e.ErrorText))
                MessageBox.Show(FindForm(), e.ErrorText, Owner?.Text ?? "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return e.Valid;
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Owner?.Invalidate(); }

        /// <summary>Welcome and completion pages show their introduction (or finish) text at their top.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = (this as WelcomeWizardPage)?.IntroductionText ?? (this as CompletionWizardPage)?.FinishText;
            if (!string.IsNullOrEmpty(text))
                TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(0, 0, Width, 24), ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
        }
    }

    public class WizardPage : BaseWizardPage
    {
        public string DescriptionText { get; set; }
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        public string IntroductionText { get; set; }
        public string ProceedText { get; set; }
    }

    public class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText { get; set; }
        public string ProceedText { get; set; }
    }

    public class WizardPageCollection : List<BaseWizardPage>
    {
        readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        public new void Add(BaseWizardPage page) { base.Add(page); owner.Attach(page); }
        public new void AddRange(IEnumerable<BaseWizardPage> pages) { foreach (var p in pages) Add(p); }
    }

    /// <summary>
    /// Pages in the order of Pages. Next asks the page to validate (PageValidating) and moves on only when valid;
    /// on the last page it is Finish: FinishClick, then, unless cancelled, the form closes with DialogResult.OK.
    /// Cancel raises CancelClick and, unless cancelled, closes the form with DialogResult.Cancel.
    /// </summary>
    public class WizardControl : Control, ISupportInitialize
    {
        // Sizes that give a page the room the designer gave it (590x381 wizard: interior page 558x236, welcome page 373x225).
        const int HeaderHeight = 76, ButtonsHeight = 48, Margin = 16, SideBand = 185;
        BaseWizardPage selected;
        readonly Button back = new Button(), next = new Button(), cancel = new Button();
        string nextText = "&Next >", finishText = "&Finish", previousText = "< &Back", cancelText = "Cancel";

        public WizardControl()
        {
            Dock = DockStyle.Fill;
            Pages = new WizardPageCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            foreach (var b in new[] { back, next, cancel }) { b.Size = new Size(88, 26); b.UseVisualStyleBackColor = true; Controls.Add(b); }
            back.Click += (s, e) => GoBack();
            next.Click += (s, e) => GoNext();
            cancel.Click += (s, e) => DoCancel();
            UpdateButtons();
        }

        public WizardPageCollection Pages { get; }
        /// <summary>
        /// Only stored: pages switch at once in this stub, whereas DevExpress animates the change
        /// of page when this is true.
        /// </summary>
        public bool AllowTransitionAnimation { get; set; }
        /// <summary>
        /// Only stored: DoCancel raises CancelClick without validating the current page, whereas
        /// DevExpress validates the page first when this is true.
        /// </summary>
        public bool CancelButtonCausesValidation { get; set; }
        /// <summary>
        /// No Help button is built in this stub, so this and HelpText are only stored; DevExpress
        /// has a Help button that shows HelpText and validates the page on its click when this is
        /// true.
        /// </summary>
        public bool HelpButtonCausesValidation { get; set; }
        public bool PreviousButtonCausesValidation { get; set; }
        public string HelpText { get; set; } = "&Help";
        public string NextText { get => nextText; set { nextText = value; UpdateButtons(); } }
        public string FinishText { get => finishText; set { finishText = value; UpdateButtons(); } }
        public string PreviousText { get => previousText; set { previousText = value; UpdateButtons(); } }
        public string CancelText { get => cancelText; set { cancelText = value; UpdateButtons(); } }

        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;

        /// <summary>
        /// Empty in this stub, so nothing is held back while the designer code sets properties and
        /// adds pages; DevExpress defers its layout until EndInit, and here EndInit only lays the
        /// pages and buttons out once more.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { Arrange(); }

        /// <summary>
        /// Internal and read-only in this stub, unlike DevExpress, where SelectedPage is public and
        /// setting it switches the page; here the page changes only through Back and Next.
        /// </summary>
        internal BaseWizardPage SelectedPage => selected;

        internal void Attach(BaseWizardPage page)
        {
            if (page.Parent != this) Controls.Add(page);
            if (selected == null) selected = page;
            Arrange();
        }

        int Index => selected == null ? -1 : Pages.IndexOf(selected);
        bool OnLast => Index == Pages.Count - 1 || selected is CompletionWizardPage;

        void Select(BaseWizardPage page, Direction direction)
        {
            var prev = selected;
            selected = page;
            Arrange();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, page, direction));
        }

        void GoNext()
        {
            if (selected == null || !next.Enabled) return;
            if (!selected.Validate(Direction.Forward)) return;
            if (OnLast) { Finish(); return; }
            Select(Pages[Index + 1], Direction.Forward);
        }

        void GoBack()
        {
            if (Index <= 0) return;
            if (PreviousButtonCausesValidation && !selected.Validate(Direction.Backward)) return;
            Select(Pages[Index - 1], Direction.Backward);
        }

        void Finish()
        {
            var e = new CancelEventArgs();
            FinishClick?.Invoke(this, e);
            if (!e.Cancel) CloseForm(DialogResult.OK);
        }

        void DoCancel()
        {
            var e = new CancelEventArgs();
            CancelClick?.Invoke(this, e);
            if (!e.Cancel) CloseForm(DialogResult.Cancel);
        }

        void CloseForm(DialogResult result)
        {
            var form = FindForm();
            if (form == null || form.IsDisposed || !form.Visible) return;
            form.DialogResult = result;
            if (!form.Modal) form.Close();
        }

        internal void UpdateButtons()
        {
            back.Text = previousText; cancel.Text = cancelText;
            next.Text = OnLast ? finishText : nextText;
            back.Visible = Index > 0 && !(selected is WelcomeWizardPage);
            back.Enabled = selected != null && selected.AllowBack;
            next.Enabled = selected != null && selected.AllowNext;
        }

        bool Exterior => selected is WelcomeWizardPage || selected is CompletionWizardPage;

        /// <summary>Where the selected page goes: beside the side band for welcome and completion pages, under the header otherwise.</summary>
        Rectangle PageBounds
        {
            get
            {
                int bottom = Height - ButtonsHeight - 13;
                if (Exterior)
                {
                    int top = Margin + 44;
                    return new Rectangle(SideBand + Margin, top, Math.Max(0, Width - SideBand - 2 * Margin), Math.Max(0, bottom - top - 23));
                }
                return new Rectangle(Margin, HeaderHeight + 8, Math.Max(0, Width - 2 * Margin), Math.Max(0, bottom - HeaderHeight - 8));
            }
        }

        void Arrange()
        {
            var bounds = PageBounds;
            foreach (var page in Pages)
            {
                if (page == selected) { page.Bounds = bounds; page.Visible = true; page.BringToFront(); }
                else page.Visible = false;
            }
            int y = Height - ButtonsHeight + (ButtonsHeight - 26) / 2;
            cancel.Location = new Point(Width - Margin - cancel.Width, y);
            next.Location = new Point(cancel.Left - 12 - next.Width, y);
            back.Location = new Point(next.Left - 4 - back.Width, y);
            UpdateButtons();
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Arrange(); }

        bool arranging;
        /// <summary>After the form's auto-scaling moved the buttons, they are put back along the bottom.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (arranging) return;
            arranging = true;
            try { Arrange(); } finally { arranging = false; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            using (var pen = new Pen(Color.FromArgb(200, 200, 200)))
                g.DrawLine(pen, 0, Height - ButtonsHeight, Width, Height - ButtonsHeight);
            if (selected == null) return;
            using (var title = new Font(Font.FontFamily, Exterior ? 12f : 9.5f, FontStyle.Bold))
            {
                if (Exterior)
                {
                    using (var band = new SolidBrush(Color.FromArgb(70, 110, 170))) g.FillRectangle(band, 0, 0, SideBand, Height - ButtonsHeight);
                    int x = SideBand + Margin, w = Width - x - Margin;
                    TextRenderer.DrawText(g, selected.Text ?? "", title, new Rectangle(x, Margin - 4, w, 46), ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
                    string proceed = (selected as WelcomeWizardPage)?.ProceedText ?? (selected as CompletionWizardPage)?.ProceedText;
                    var pb = PageBounds;
                    TextRenderer.DrawText(g, proceed ?? "", Font, new Rectangle(x, pb.Bottom + 4, w, 20), ForeColor, TextFormatFlags.EndEllipsis);
                }
                else
                {
                    TextRenderer.DrawText(g, selected.Text ?? "", title, new Rectangle(Margin, 10, Width - 2 * Margin, 20), ForeColor, TextFormatFlags.EndEllipsis);
                    TextRenderer.DrawText(g, (selected as WizardPage)?.DescriptionText ?? "", Font, new Rectangle(Margin + 16, 32, Width - 2 * Margin - 16, HeaderHeight - 34),
                        ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
                    using (var pen = new Pen(Color.FromArgb(200, 200, 200))) g.DrawLine(pen, 0, HeaderHeight, Width, HeaderHeight);
                }
            }
        }
    }
}
