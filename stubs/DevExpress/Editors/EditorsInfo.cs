// Stands in for DevExpress (DevExpress.XtraEditors.ViewInfo, .Drawing, .ButtonPanel, .ButtonsPanelControl,
// .DXErrorProvider, .Internal): view infos and painters the program overrides or calls, panel buttons and the
// error provider. Written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public enum ZoomTrackBarHitTest { None, Track, Thumb, ZoomIn, ZoomOut }

    /// <summary>Layout and state of a control such as a button.</summary>
    public class BaseStyleControlViewInfo
    {
        public BaseStyleControlViewInfo(Control owner) { Owner = owner; }
        public Control Owner { get; private set; }
        public Rectangle Bounds { get; set; }
    }

    /// <summary>Decides the state a simple button draws in; SimpleButton paints with CalcButtonState's answer.</summary>
    public class SimpleButtonViewInfo : BaseStyleControlViewInfo
    {
        public SimpleButtonViewInfo(SimpleButton owner) : base(owner) { }

        protected virtual ObjectState CalcButtonState(EditorButtonObjectInfoArgs buttonInfo, ObjectState state) { return state; }

        internal ObjectState GetState(ObjectState state)
        {
            return CalcButtonState(new EditorButtonObjectInfoArgs { Bounds = Owner.ClientRectangle, State = state }, state);
        }
    }

    /// <summary>What a check box shows: the value and the bounds to draw it in.</summary>
    public class CheckEditViewInfo
    {
        public CheckEditViewInfo(RepositoryItemCheckEdit item) { Item = item; }
        public RepositoryItemCheckEdit Item { get; private set; }
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }
        public Rectangle CheckBounds { get; private set; }
        public CheckState CheckState { get { return Item.GetCheckState(EditValue); } }

        public void CalcViewInfo(Graphics g)
        {
            int size = Math.Min(13, Math.Min(Bounds.Width, Bounds.Height));
            HorzAlignment a = Item.GlyphAlignment;
            int x = a == HorzAlignment.Near ? Bounds.X + 2 : a == HorzAlignment.Far ? Bounds.Right - size - 2 : Bounds.X + (Bounds.Width - size) / 2;
            CheckBounds = new Rectangle(x, Bounds.Y + (Bounds.Height - size) / 2, size, size);
        }
    }

    public class EditHitInfo
    {
        public Point HitPoint { get; set; }
    }

    public class ZoomTrackBarHotInfo
    {
        public ZoomTrackBarHitTest ZoomHitTest { get; internal set; }
    }

    /// <summary>What lies under the pointer on a zoom track bar, and the value at a point.</summary>
    public class ZoomTrackBarViewInfo
    {
        readonly ZoomTrackBarControl owner;

        internal ZoomTrackBarViewInfo(ZoomTrackBarControl owner) { this.owner = owner; HotInfo = new ZoomTrackBarHotInfo(); }

        public ZoomTrackBarHotInfo HotInfo { get; private set; }

        internal void UpdateHot(Point p)
        {
            HotInfo.ZoomHitTest = owner.MinusBounds.Contains(p) ? ZoomTrackBarHitTest.ZoomOut
                : owner.PlusBounds.Contains(p) ? ZoomTrackBarHitTest.ZoomIn
                : owner.ThumbBounds.Contains(p) ? ZoomTrackBarHitTest.Thumb
                : owner.TrackBounds.Left <= p.X && p.X <= owner.TrackBounds.Right ? ZoomTrackBarHitTest.Track : ZoomTrackBarHitTest.None;
        }

        public int ValueFromPoint(Point p)
        {
            Rectangle t = owner.TrackBounds;
            RepositoryItemTrackBar pr = owner.Properties;
            int x = Math.Max(t.Left, Math.Min(t.Right, p.X));
            return pr.Minimum + (int)Math.Round((double)(x - t.Left) * (pr.Maximum - pr.Minimum) / Math.Max(1, t.Width));
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class EditorButtonObjectInfoArgs : ObjectInfoArgs { }

    /// <summary>A view info with the cache and bounds to paint it in.</summary>
    public class ControlGraphicsInfoArgs : ObjectInfoArgs
    {
        public ControlGraphicsInfoArgs(object viewInfo, GraphicsCache cache, Rectangle bounds) : base(cache, bounds) { ViewInfo = viewInfo; }
        public object ViewInfo { get; private set; }
    }

    /// <summary>Draws a check box in the state of its CheckEditViewInfo.</summary>
    public class CheckEditPainter
    {
        /// <summary>
        /// This stub draws the box with Windows Forms ControlPaint as a flat system check box,
        /// unlike DevExpress, whose check edit painter draws the glyph of the current skin.
        /// </summary>
        public void Draw(ControlGraphicsInfoArgs info)
        {
            ViewInfo.CheckEditViewInfo vi = info.ViewInfo as ViewInfo.CheckEditViewInfo;
            if (vi == null || info.Graphics == null) return;
            Rectangle r = vi.CheckBounds.IsEmpty ? info.Bounds : vi.CheckBounds;
            ButtonState s = vi.CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal;
            if (vi.CheckState == CheckState.Indeterminate) s = ButtonState.Checked | ButtonState.Inactive;
            ControlPaint.DrawCheckBox(info.Graphics, r, s | ButtonState.Flat);
        }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class BaseButtonProperties
    {
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
        public int VisibleIndex { get; set; }
        public int GroupIndex { get; set; } = -1;
    }

    /// <summary>A button of a button panel (e.g. a flyout panel's).</summary>
    public interface IBaseButton
    {
        BaseButtonProperties Properties { get; }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { Default, Information, Warning, Critical, User1, None }

    /// <summary>Marks controls with an error icon and text (Windows Forms ErrorProvider); ClearErrors removes every mark.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();

        public DXErrorProvider() { BlinkStyle = ErrorBlinkStyle.NeverBlink; }
        public DXErrorProvider(IContainer container) : this() { if (container != null) container.Add(this); }
        public DXErrorProvider(ContainerControl parent) : this() { ContainerControl = parent; }

        public new void SetError(Control control, string text) { SetError(control, text, ErrorType.Default); }

        /// <summary>
        /// The error type is ignored in this stub, so every type shows the same Windows Forms error
        /// icon, unlike DevExpress, where the icon follows the type (Information, Warning,
        /// Critical).
        /// </summary>
        public void SetError(Control control, string text, ErrorType errorType)
        {
            if (control == null) return;
            base.SetError(control, text ?? "");
            BaseEdit edit = control as BaseEdit;
            if (edit != null) edit.ErrorText = text;
            if (string.IsNullOrEmpty(text)) errors.Remove(control); else errors[control] = text;
        }

        public string GetErrorText(Control control) { string t; return control != null && errors.TryGetValue(control, out t) ? t : ""; }
        public bool HasErrors { get { return errors.Count > 0; } }
        public Control[] GetControlsWithError() { return new List<Control>(errors.Keys).ToArray(); }

        public void ClearErrors()
        {
            foreach (Control c in new List<Control>(errors.Keys)) SetError(c, "");
            Clear();
        }
    }
}

namespace DevExpress.XtraEditors.Internal { internal static class NamespaceMarker { } }
