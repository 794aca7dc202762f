/*
 * Puts a translucent glass effect on a form using desktop window composition, in one of three
 * layouts: glass over the whole client area, a glass band across the top, or a blurred rectangle.
 * Each public handler clears any earlier blur-behind, records the glass margins and a render mode,
 * asks DWM to extend the frame, and repaints. OnPaint then fills the glass parts with black, which
 * composition shows as transparent glass. WndProc lets the user drag the window by its glass. It
 * also drops all glass state when composition is switched off.
 */
namespace ObtaVo {
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

  public class GlassForm : Form {
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Null means no glass layout has been chosen, so PointIsOnGlass reports false everywhere.
    /// </summary>
    private DwmApi.MARGINS m_glassMargins = null;
    private RenderMode m_RenderMode;
    /// <summary>
    /// Owned by this form; it is disposed whenever it is replaced or when composition turns off.
    /// </summary>
    private Region m_blurRegion = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent() {
      this.SuspendLayout();
      //
      // GlassForm
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(570, 389);
      this.Name = "GlassForm";
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
      this.ResumeLayout(false);
    }
    #endregion
    
    /// <summary>
    /// The form starts in None mode, so nothing is painted black until a handler picks a layout.
    /// </summary>
    public GlassForm() {
      InitializeComponent();
      m_RenderMode = RenderMode.None;
    }

    protected override void WndProc(ref Message msg) {
      // The base handler runs first so that msg.Result holds the default hit-test answer that the
      // code below may override.
      base.WndProc(ref msg);
      const int WM_NCHITTEST = 0x0084;
      const int WM_DWMCOMPOSITIONCHANGED = 0x031E;
      switch (msg.Msg) {
        case WM_NCHITTEST :
          // Only plain client-area hits (HTCLIENT, 1) are changed; borders and buttons keep their
          // own results.
          if (1 == (int)msg.Result) {
            Point clientPoint = new Point();
            // LParam carries screen coordinates, x in the low 16 bits and y in the high 16 bits,
            // so they must be converted to client coordinates before testing.
            clientPoint.X = msg.LParam.ToInt32() & 0xFFFF;
            clientPoint.Y = msg.LParam.ToInt32() >> 16;
            clientPoint = PointToClient(clientPoint);
            if (PointIsOnGlass(clientPoint)) {
              // Reporting the caption makes a mouse drag on glass move the window.
              msg.Result = new IntPtr((int)DwmApi.HitTestValues.HTCAPTION);
            }
          }
          break;
        case WM_DWMCOMPOSITIONCHANGED :
          if (!DwmApi.DwmIsCompositionEnabled()) {
            m_RenderMode = RenderMode.None;
            m_glassMargins = null;
            if (null != m_blurRegion) {
              m_blurRegion.Dispose();
              m_blurRegion = null;
            }
          }
          break;
      }
    }

    private bool PointIsOnGlass(Point p) {
      // A top height of zero or less counts the whole client area as glass. With a top height of
      // 150, y = 100 is on glass and y = 200 is not.
      return (null != m_glassMargins && (m_glassMargins.cyTopHeight <= 0 || m_glassMargins.cyTopHeight > p.Y));
    }

    /// <summary>
    /// Selects which area OnPaint fills with black.
    /// </summary>
    private enum RenderMode {
      None,
      EntireWindow,
      TopWindow,
      Region
    }
    private void OnPaint(object sender, PaintEventArgs e) {
      if (DwmApi.DwmIsCompositionEnabled()) {
        switch (m_RenderMode) {
          case RenderMode.EntireWindow :
            // Black pixels under extended glass are drawn as transparent by the compositor.
            e.Graphics.FillRectangle(Brushes.Black, ClientRectangle);
            break;
          case RenderMode.TopWindow :
            e.Graphics.FillRectangle(Brushes.Black, Rectangle.FromLTRB(0, 0, ClientRectangle.Width, m_glassMargins.cyTopHeight));
            break;
          case RenderMode.Region :
            if (null != m_blurRegion) {
              e.Graphics.FillRegion(Brushes.Black, m_blurRegion);
            }
            break;
        }
      }
    }

    /// <summary>
    /// Turns blur-behind off with no region, so a blur from an earlier Region layout doesn't stay
    /// once another layout is chosen.
    /// </summary>
    private void ResetDwmBlurBehind() {
      if (DwmApi.DwmIsCompositionEnabled()) {
        DwmApi.DWM_BLURBEHIND blur = new DwmApi.DWM_BLURBEHIND();
        blur.dwFlags = DwmApi.DWM_BLURBEHIND.DWM_BB_ENABLE | 
            DwmApi.DWM_BLURBEHIND.DWM_BB_BLURREGION;
        blur.fEnable = false;
        blur.hRegionBlur = IntPtr.Zero;
        DwmApi.DwmEnableBlurBehindWindow(Handle, blur);
      }
    }

    protected void OnClientArea(object sender, EventArgs e) {
      ResetDwmBlurBehind();
      m_glassMargins = new DwmApi.MARGINS(-1, 0, 0, 0);
      m_RenderMode = RenderMode.EntireWindow;
      if (DwmApi.DwmIsCompositionEnabled()) {
        DwmApi.DwmExtendFrameIntoClientArea(Handle, m_glassMargins);
      }
      Invalidate();
    }

    protected void OnTopHalf(object sender, EventArgs e) {
      ResetDwmBlurBehind();
      m_glassMargins = new DwmApi.MARGINS(0, 150, 0, 0);
      m_RenderMode = RenderMode.TopWindow;
      if (DwmApi.DwmIsCompositionEnabled()) {
        DwmApi.DwmExtendFrameIntoClientArea(Handle, m_glassMargins);
      }
      FormBorderStyle = FormBorderStyle.SizableToolWindow;
      Invalidate();
    }

    protected void OnGlassRegion(object sender, EventArgs e) {
      ResetDwmBlurBehind();
      m_glassMargins = new DwmApi.MARGINS(0, 0, 0, 0);
      m_RenderMode = RenderMode.Region;
      if (DwmApi.DwmIsCompositionEnabled()) {
        // The Graphics object is needed only so GetHrgn can turn the managed region into a native
        // region handle.
        using (Graphics g = CreateGraphics()) {
          DwmApi.DwmExtendFrameIntoClientArea(Handle, m_glassMargins);
          if (null != m_blurRegion) {
            m_blurRegion.Dispose();
          }
          // The rectangle sits 50 px in from each side and 10 px down, and is 150 px tall. For a
          // client width of 570 it spans x = 50 to 520.
          m_blurRegion = new Region(new Rectangle(50, 10, ClientRectangle.Width - 100, 150));
          DwmApi.DWM_BLURBEHIND blur = new DwmApi.DWM_BLURBEHIND();
          blur.dwFlags = DwmApi.DWM_BLURBEHIND.DWM_BB_ENABLE | 
              DwmApi.DWM_BLURBEHIND.DWM_BB_BLURREGION |
              DwmApi.DWM_BLURBEHIND.DWM_BB_TRANSITIONONMAXIMIZED;
          blur.fEnable = true;
          blur.hRegionBlur = m_blurRegion.GetHrgn(g);
          blur.fTransitionOnMaximized = false;
          DwmApi.DwmEnableBlurBehindWindow(Handle, blur);
        }
      }
      // With the border removed, the blurred rectangle is the only framing left on the window.
      FormBorderStyle = FormBorderStyle.None;
      Invalidate();
    }


  }
}
