/*
 * Extends DataGridView with four features: focus on mouse hover, a hook that runs before row
 * validation, public access to ResetMouseEventArgs, and a custom background image. The background
 * image is drawn stretched over the grid area in place of the default background painting.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace FreeMultiPosteTV.Utils
{
    public class DataGridViewEx : DataGridView
    {
        BeforeRowSelectionDelegate m_BeforeRowSelection;

        public DataGridViewEx()
        {
        }

        bool m_FocusOnMouseOver;
        /// <summary>
        /// The check for a changed value keeps the MouseEnter handler attached at most once,
        /// however often true is assigned.
        /// </summary>
        public bool FocusOnMouseOver
        {
            get { return m_FocusOnMouseOver; }
            set
            {
                if (m_FocusOnMouseOver != value)
                {
                    m_FocusOnMouseOver = value;
                    if (!m_FocusOnMouseOver)
                    {
                        this.MouseEnter -= new EventHandler(DataGridViewEx_MouseEnter);
                    }
                    else
                    {
                        this.MouseEnter += new EventHandler(DataGridViewEx_MouseEnter);
                    }
                }
            }
        }

        /// <summary>
        /// Takes focus only when the containing form's window is reported as the foreground window.
        /// If the grid has no form, focus is taken anyway.
        /// </summary>
        void DataGridViewEx_MouseEnter(object sender, EventArgs e)
        {
            bool active = true;
            Form f = this.FindForm();
            if (f != null)
            {
                active = UsefulMethods.IsWindowForeground(f.Handle);
            }
            if (active)
            {
                this.Focus();
            }
        }

        public event BeforeRowSelectionDelegate BeforeRowSelection
        {
            add
            {
                m_BeforeRowSelection += value;
            }
            remove
            {
                m_BeforeRowSelection -= value;
            }
        }

        /// <summary>
        /// The hook runs first. If it sets Cancel, the base method is skipped, so RowValidating
        /// subscribers are not raised and the row change is cancelled.
        /// </summary>
        protected override void OnRowValidating(DataGridViewCellCancelEventArgs e)
        {
            if (m_BeforeRowSelection != null)
            {
                m_BeforeRowSelection(e);
                if (e.Cancel)
                    return;
            }
            base.OnRowValidating(e);
        }

        public void ReinitialiseEvenementsSouris()
        {
            ResetMouseEventArgs();
        }

        Image m_BackgroundImage;
        /// <summary>
        /// Kept in a separate field and never given to the base class, so only PaintBackground
        /// below draws it.
        /// </summary>
        public override Image BackgroundImage
        {
            get
            {
                return m_BackgroundImage;
            }
            set
            {
                m_BackgroundImage = value;
            }
        }

        /// <summary>
        /// Scales the image to gridBounds, ignoring clipBounds. Without an image the normal
        /// background is painted.
        /// </summary>
        protected override void PaintBackground(Graphics graphics, Rectangle clipBounds, Rectangle gridBounds)
        {
            if (m_BackgroundImage != null)
            {
                graphics.DrawImage(m_BackgroundImage, gridBounds);
            }
            else
            {
                base.PaintBackground(graphics, clipBounds, gridBounds);
            }
        }


        public delegate void BeforeRowSelectionDelegate(DataGridViewCellCancelEventArgs e);
    }
}
