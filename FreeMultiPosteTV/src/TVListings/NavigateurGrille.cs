/*
 * Draws a time ruler for a GuideTV. The panel's width maps, through the settings' MinutesParPixel,
 * to a span of minutes centred on the guide's PositionHoraire. Evenly spaced ticks with time
 * labels run along the bottom, and a thicker centre marker shows the full date. Until GuideTV and
 * its Parametres are set, only the background is painted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FreeMultiPosteTV.TVListings;

namespace FreeMultiPosteTV.TVListings
{
  public class NavigateurGrille : UserControl
  {

    #region Déclarations

    private GuideTV m_GuideTV;

    #endregion

    #region Constructeur

    public NavigateurGrille()
    {
      InitializeComponent();
    }

    #endregion

    #region Propriétés

    /// <summary>
    /// Setting the guide does not repaint, so a new value shows only on the next paint.
    /// </summary>
    public GuideTV GuideTV
    {
      get
      {
        return m_GuideTV;
      }
      set
      {
        m_GuideTV = value;
      }
    }

    #endregion

    #region Surcharges

    /// <summary>
    /// When a guide with settings exists, the clip area is filled with the theme's navigator
    /// background instead of the base painting.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      if (this.GuideTV == null || this.GuideTV.Parametres == null)
      {
        base.OnPaint(e);
        return;
      }

      e.Graphics.FillRectangle(this.GuideTV.Parametres.TVListingTheme.ColorNavigatorBackground.SolidBrush, e.ClipRectangle);
    }

    #endregion

    #region Méthodes

    /// <summary>
    /// Converts minutes to pixels and truncates toward zero; for example, 30 minutes at 2 minutes
    /// per pixel gives 15 pixels.
    /// </summary>
    private int TrouverLongueur(int nbMinutes)
    {
      return (int)(nbMinutes / this.GuideTV.Parametres.MinutesParPixel);
    }

    /// <summary>
    /// Converts pixels to a span of whole minutes; for example, 525 pixels at 2 minutes per pixel
    /// gives 1050 minutes.
    /// </summary>
    private TimeSpan TrouverTemps(int nbPixel)
    {
      return new TimeSpan(0, (int)(this.GuideTV.Parametres.MinutesParPixel * nbPixel), 0);
    }

    #endregion

    #region Events

    private void panel_Paint(object sender, PaintEventArgs e)
    {
      if (this.GuideTV == null || this.GuideTV.Parametres == null)
      {
        return;
      }

      Graphics g = e.Graphics;

      g.FillRectangle(this.GuideTV.Parametres.TVListingTheme.ColorNavigatorBackground.SolidBrush, e.ClipRectangle);

      TimeSpan tempsAffiche = TrouverTemps(panel.Width);
      // Half the visible span is placed before PositionHoraire, so the guide's position sits at
      // the panel's horizontal centre.
      TimeSpan tempsPreDebut = new TimeSpan(tempsAffiche.Ticks / 2);

      DateTime positionAbsolueDebut = this.GuideTV.PositionHoraire.Subtract(tempsPreDebut);

      // On recherche le décalage en mniutes par rapport au début de l'heure assujetti à l'intervalle
      int minutesDebutSurIntervalle;
      int intervalleMinutes = TrouverLongueur(this.GuideTV.Parametres.IntervalleAffichageEchelleMinutes);
      
      // Minutes from the left edge to the next multiple of the interval. With a 30-minute interval
      // and a left edge at 10:17 this is 13, so the first tick is 10:30. An edge exactly on a
      // multiple gives a full interval.
      int minutesPourDebuterIntervalleAbsolu = this.GuideTV.Parametres.IntervalleAffichageEchelleMinutes - positionAbsolueDebut.Minute % this.GuideTV.Parametres.IntervalleAffichageEchelleMinutes;
      DateTime intervalleEnCours = positionAbsolueDebut.AddMinutes(minutesPourDebuterIntervalleAbsolu);

      minutesDebutSurIntervalle = TrouverLongueur(minutesPourDebuterIntervalleAbsolu);
      minutesDebutSurIntervalle -= 8;

      Pen pen = new Pen(this.GuideTV.Parametres.TVListingTheme.ColorNavigatorHour.SolidBrush);
      
      try
      {
        pen.Width = 2;

        Font font = this.GuideTV.Parametres.TVListingTheme.FontNavigatorHour.Font;

        int fontHeight = font.Height;
        SizeF sizeTexteF;

        // Each pass draws a tick with its time label centred over it, then advances the clock time
        // by one interval and x by that interval's truncated pixel width.
        while (minutesDebutSurIntervalle < panel.Width)
        {
          g.DrawLine(pen, minutesDebutSurIntervalle, panel.Height - 2, minutesDebutSurIntervalle, panel.Height);
          string texte = intervalleEnCours.ToShortTimeString();

          sizeTexteF = g.MeasureString(texte, font);

          int decalage = (int)(sizeTexteF.Width / 2);

          g.DrawString(texte, font, this.GuideTV.Parametres.TVListingTheme.ColorNavigatorHour.SolidBrush, minutesDebutSurIntervalle - decalage, panel.Height - 2 - fontHeight);
          intervalleEnCours = intervalleEnCours.AddMinutes(this.GuideTV.Parametres.IntervalleAffichageEchelleMinutes);

          minutesDebutSurIntervalle += intervalleMinutes;
        }

        // The centre marker is one pixel wider than the ticks and uses the date colour, with the
        // date and time centred above the row of hour labels.
        int minutesDebut = TrouverLongueur((int)tempsPreDebut.TotalMinutes);
        font = this.GuideTV.Parametres.TVListingTheme.FontNavigatorDate.Font;
        string texteDate = this.GuideTV.PositionHoraire.ToLongDateString() + " " + this.GuideTV.PositionHoraire.ToShortTimeString();
        int decalageDate = (int)(g.MeasureString(texteDate, font).Width / 2);
        pen.Width++;
        pen.Brush = this.GuideTV.Parametres.TVListingTheme.ColorNavigatorDate.SolidBrush;
        g.DrawLine(pen, minutesDebut, panel.Height - 2 - fontHeight, minutesDebut, panel.Height);
        g.DrawString(texteDate, font, this.GuideTV.Parametres.TVListingTheme.ColorNavigatorDate.SolidBrush, minutesDebut - decalageDate, panel.Height - 2 - font.Height - fontHeight);
      }
      finally
      {
        // The pen is released even if drawing throws; the fonts and brushes belong to the theme
        // and are not disposed here.
        if (pen != null)
        {
          ((IDisposable)pen).Dispose();
        }
      }
    }

    private void panel_SizeChanged(object sender, EventArgs e)
    {
      // The visible span depends on panel width, so after a resize every tick and label must be
      // recomputed.
      this.Refresh();
    }

    #endregion

    #region Designer

    private IContainer components;
    private Panel panel;
    private ToolTip toolTip1;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
      components = new Container();
      panel = new Panel();
      toolTip1 = new ToolTip(components);
      this.SuspendLayout();
      //
      // panel
      //
      panel.Dock = DockStyle.Fill;
      panel.Location = new Point(0, 0);
      panel.Name = "panel";
      panel.Size = new Size(525, 26);
      panel.TabIndex = 2;
      panel.Paint += new PaintEventHandler(this.panel_Paint);
      panel.SizeChanged += new EventHandler(this.panel_SizeChanged);
      //
      // NavigateurGrille
      //
      this.AutoScaleDimensions = new SizeF(6, 13);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = SystemColors.AppWorkspace;
      this.Controls.Add(panel);
      this.Name = "NavigateurGrille";
      this.Size = new Size(525, 26);
      this.ResumeLayout(false);

    }

    #endregion

  }
}
