using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Utils.NavPane
{
	/// <summary>
	/// The vertical stack of pane buttons of the LeftSpine: every button has the same height,
	/// given by the image size and the font.
	/// </summary>
	[ToolboxItem(false)]
	public class StackStrip : BaseStackStrip
	{
		private readonly int m_InitialDisplayCount = 4;
		private int m_ItemHeight = -1;

		/// <summary>
		/// Raised when ItemHeight changes (font or image size).
		/// </summary>
		public event EventHandler ItemHeightChanged;

		public StackStrip()
		{
			LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
		}

		/// <summary>
		/// Number of buttons shown above the overflow row before the user moves the splitter.
		/// </summary>
		public int InitialDisplayCount
		{
			get { return m_InitialDisplayCount; }
		}

		/// <summary>
		/// Number of buttons that are not hidden.
		/// </summary>
		public int ItemCount
		{
			get
			{
				int count = 0;
				foreach (ToolStripItem item in Items)
				{
					if (item.Available)
						count++;
				}
				return count;
			}
		}

		/// <summary>
		/// Height of one button: the larger of the image and the text, plus the button's padding
		/// (24-pixel images give 32).
		/// </summary>
		public int ItemHeight
		{
			get
			{
				if (m_ItemHeight < 0)
					m_ItemHeight = Math.Max(ImageScalingSize.Height, Font.Height) + 8;
				return m_ItemHeight;
			}
		}

		private void RecomputeItemHeight()
		{
			int old = m_ItemHeight;
			m_ItemHeight = -1;
			if (old != ItemHeight && ItemHeightChanged != null)
				ItemHeightChanged(this, EventArgs.Empty);
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			RecomputeItemHeight();
		}

		public new Size ImageScalingSize
		{
			get { return base.ImageScalingSize; }
			set
			{
				base.ImageScalingSize = value;
				RecomputeItemHeight();
			}
		}
	}
}
