/*
 * Builds a navigation pane: a header and one hosted control sit above a movable splitter, and
 * below it are a vertical stack of large buttons and a bottom strip of small icon buttons. Each
 * added NavItem gets a stack button at its own index in m_NavItems, plus a bottom-strip button
 * inserted right after the drop-down, so that strip holds the items in reverse order. Dragging the
 * splitter sets _visibleCount, the number of non-hidden items shown as large buttons; the items
 * after them appear as icons in the bottom strip. Clicking either button selects the item, and the
 * check handler leaves only the selected item's buttons checked. Layout methods do nothing until
 * Load has set m_Loaded.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using FreeMultiPosteTV.Utils.NavPane.Custom_Controls;

namespace FreeMultiPosteTV.Utils.NavPane
{
	/// <summary>
	/// ParentControlDesigner lets the control accept child controls when it is edited in the
	/// Windows Forms designer.
	/// </summary>
	[Designer(typeof(ParentControlDesigner))]
	public class LeftSpine : UserControl
	{
		/// <summary>
		/// Height of the bottom splitter panel plus splitter bar that shows every non-hidden button
		/// and the bottom strip. It stays 0 until InitializeSplitter runs, and the splitter handler
		/// ignores it while it is 0.
		/// </summary>
		private int _maxHeight;
		#region Public Classes...
		/// <summary>
		/// Describes one entry of the pane. Its property setters raise the matching event only when
		/// the value actually changes, and the LeftSpine handlers use those events to update the
		/// item's two buttons.
		/// </summary>
		public class NavItem
		{
			#region Private Variables...
			private bool			m_Hidden;
			private string		m_Name;
			private string		m_Text;
			private Image			m_Image;
			private object		m_Tag;
			#endregion

			#region Public Events...
			public event EventHandler	HiddenChanged;
			public event EventHandler	ImageChanged;
			public event EventHandler	TextChanged;
			public event EventHandler	NameChanged;
			public event EventHandler	TagChanged;
			#endregion
			#region Public Properties...
			/// <summary>
			/// Drives both button visibility and the count of visible items. Because the event
			/// fires only on a real change, each hide adds the item to the hidden list just once.
			/// </summary>
			public bool Hidden
			{
				get
				{
					return m_Hidden;
				}
				set
				{
					if (m_Hidden != value)
					{
						m_Hidden = value;
						if (HiddenChanged != null)
						{
							HiddenChanged(this, EventArgs.Empty);
						}
					}
				}
			}

			public string Name
			{
				get
				{
					return m_Name;
				}
				set
				{
					if (m_Name != value)
					{
						m_Name = value;
						if (NameChanged != null)
						{
							NameChanged(this, EventArgs.Empty);
						}
					}
				}
			}

			public string Text
			{
				get
				{
					return m_Text;
				}
				set
				{
					if (m_Text != value)
					{
						m_Text = value;
						if (TextChanged != null)
						{
							TextChanged(this, EventArgs.Empty);
						}
					}
				}
			}

			/// <summary>
			/// The check uses reference comparison, so assigning a new Image object with the same
			/// pixels still raises ImageChanged.
			/// </summary>
			public Image Image
			{
				get
				{
					return m_Image;
				}
				set 
				{
					if (m_Image != value)
					{
						m_Image = value;
						if (ImageChanged != null)
						{
							ImageChanged(this, EventArgs.Empty);
						}
					}
				}
			}
      
			public object Tag
			{
				get
				{
					return m_Tag;
				}
				set 
				{
					if (m_Tag != value)
					{
						m_Tag = value;
						if (TagChanged != null)
						{
							TagChanged(this, EventArgs.Empty);
						}
					}
				}
			}
			#endregion

			/// <summary>
			/// Fields are set directly, so building an item raises no events.
			/// </summary>
			internal NavItem(string name, Image img, string text, bool hidden, object tag)
			{
				m_Name = name;
				m_Image = img;
				m_Text = text;
				m_Tag = tag;
				m_Hidden = hidden;
			}
		}
		#endregion

		#region Private Variables...
		/// <summary>
		/// When null, the strips fall back to the manager render mode; see the property setter.
		/// </summary>
		private ToolStripRenderer				m_ToolStripRenderer;

		public event EventHandler				SelectedNavItemChanged;
    
		/// <summary>
		/// Null means nothing is selected. The value changes only through the SelectedNavItem
		/// setter.
		/// </summary>
		private NavItem							m_SelectedNavItem;
		
		//List of all items
		private List<NavItem>					m_NavItems;
		
		//Items hidden
		private List<NavItem>					m_NotVisibleNavItem;

		//Allow to access through an index to the m_NavItems. 
		private ArrayIndexer<List<NavItem>, NavItem>      m_ArrayIndexerNavItems;
			
		/// <summary>
		/// Set in the Load handler. Until then, AdjustItemsHeight, InitializeSplitter and the
		/// splitter handler return at once, because sizes are not final yet.
		/// </summary>
		private bool							m_Loaded;
		/// <summary>
		/// Re-entrancy guard for ToolStripButton_CheckedChanged. Changing Checked inside the
		/// handler raises CheckedChanged again, and this flag makes those nested calls return.
		/// </summary>
		private bool							m_UpdatingCheckStates;
		/// <summary>
		/// Guards stackStripSplitter_SplitterMoved, which sets SplitterDistance and would otherwise
		/// call itself again.
		/// </summary>
		private bool							m_ProcessingstackStripSplitter_SplitterMoved;

		/// <summary>
		/// We want to track the number of _visibleCount we have showing in the StackStrip.  If the user changes the SplitterDistance we don't want to have to
		/// muck with the user input, however we want to ensure that the _visibleCount is at least representing what is showing in the StackStrip.  This means
		/// we need to track how many buttons that are showing in the StackStrip which doesn't necessarily equal the number of children/NavItem's in the StackStrip.
		/// </summary>
		private int _visibleCount = -1;
		#endregion

		public LeftSpine()
		{
			TabStop = false;
			// The strips must exist before the render modes below are set and the designer buttons
			// are read.
			InitializeComponent();
			stackStrip.RenderMode = ToolStripRenderMode.ManagerRenderMode;
			overflowStrip.RenderMode = ToolStripRenderMode.ManagerRenderMode;
			
			m_Loaded = false;
			m_SelectedNavItem = null;

			m_NavItems = new List<NavItem>();
			m_NotVisibleNavItem = new List<NavItem>();
			
			m_ArrayIndexerNavItems = new ArrayIndexer<List<NavItem>, NavItem>(m_NavItems);
			
			m_UpdatingCheckStates = false;
			m_ProcessingstackStripSplitter_SplitterMoved = false;
			headerStrip2.Text = String.Empty;
			// Any buttons placed in stackStrip at design time are turned into NavItems. They are
			// copied out first, because the strip is cleared before AddNavItem recreates them.
			// Since m_Loaded is still false, AddNavItem skips layout here.
			if (stackStrip.Items.Count > 0)
			{
				List<ToolStripButton> tempItems = new List<ToolStripButton>();
				foreach (ToolStripButton tsb in stackStrip.Items)
				{
					tempItems.Add(tsb);
				}
				stackStrip.Items.Clear();
				foreach (ToolStripButton tsb in tempItems)
				{
					AddNavItem(tsb.Name, tsb.Image, tsb.Text, false, null);	
				}
			}
		}

		#region Public Properties...
		/// <summary>
		/// A non-null renderer is applied to all four strips. Null resets the two button strips to
		/// manager rendering and clears the splitter's renderer, but leaves headerStrip2 as it was.
		/// </summary>
		public ToolStripRenderer ToolStripRenderer
		{
			get
			{
				return m_ToolStripRenderer;
			}
			set
			{
				if (m_ToolStripRenderer != value)
				{
					m_ToolStripRenderer = value;
					if (m_ToolStripRenderer != null)
					{
						stackStrip.Renderer = m_ToolStripRenderer;
						overflowStrip.Renderer = m_ToolStripRenderer;
						headerStrip2.Renderer = m_ToolStripRenderer;
						stackStripSplitter.Renderer = m_ToolStripRenderer;
					}
					else
					{
						stackStrip.RenderMode = ToolStripRenderMode.ManagerRenderMode;
						overflowStrip.RenderMode = ToolStripRenderMode.ManagerRenderMode;
						stackStripSplitter.Renderer = null;
					}
				}
			}
		}
		#endregion

		#region Private Methods...
    
		/// <summary>
		/// Runs when the control loads. m_Loaded is set first because the three calls after it
		/// return early while it is false. The item-height subscription is made here so height
		/// changes before loading cause no layout.
		/// </summary>
		private void StackBar_Load(object sender, EventArgs e)
		{
            stackStrip.ItemHeightChanged += new EventHandler(stackStrip1_ItemHeightChanged);
			m_Loaded = true;
			AdjustItemsHeight();
			InitializeSplitter();
		    RefreshOverflowStrip();
		}

    	private void stackStrip1_ItemHeightChanged(object sender, EventArgs e)
		{
				InitializeSplitter();
		}

		/// <summary>
		/// Runs after the user drags the splitter. In the first case, the bottom panel grew taller
		/// than needed for all buttons, so it snaps back to _maxHeight. In the second case, the
		/// number of whole buttons that fit becomes _visibleCount; for example, a stack 160 pixels
		/// high with 32-pixel items gives 5. Then the bottom-strip icons are shown or hidden to
		/// match.
		/// </summary>
		private void stackStripSplitter_SplitterMoved(object sender, SplitterEventArgs e)
		{
			if (!m_Loaded)
			{
				return;
			}

			if (m_ProcessingstackStripSplitter_SplitterMoved)
			{
				return;
			}

			m_ProcessingstackStripSplitter_SplitterMoved = true;
			// Height minus SplitY is the size of the bottom panel plus the splitter bar.
			if (_maxHeight > 0 && stackStripSplitter.Height - e.SplitY > _maxHeight)
			{
				stackStripSplitter.SplitterDistance = stackStripSplitter.Height - _maxHeight;
				_visibleCount = stackStrip.ItemCount;
			}
			else if (_visibleCount >= 0 && stackStrip.ItemCount > 0)
			{
				int itemCount = stackStrip.Height / stackStrip.ItemHeight;
				if (itemCount != _visibleCount)
				{
					_visibleCount = itemCount;
				}
			}

      RefreshOverflowStrip();
      
			m_ProcessingstackStripSplitter_SplitterMoved = false;
		}

		private void stackStripSplitter_SplitterMoving(object sender, SplitterCancelEventArgs e)
		{
		}

    	/// <summary>
    	/// Walks the bottom strip from its last item down to index 1, skipping the drop-down at
    	/// index 0. Each icon is shown only if its item is not hidden and falls past the first
    	/// _visibleCount visible items.
    	/// </summary>
    	private void RefreshOverflowStrip()
		{
		  for (int i = overflowStrip.Items.Count, z = 1; z < i; z++)
		  {
		    NavItem ni = (NavItem)overflowStrip.Items[i-z].Tag;
		    bool inside = IsInsideOverflowStack(ni);
        if (inside && !m_NotVisibleNavItem.Contains(ni))
        {
          if (!overflowStrip.Items[i-z].Visible)
          {
            overflowStrip.Items[i-z].Visible = true;
          }
        }
        else
        {
          if (overflowStrip.Items[i-z].Visible)
          {
            overflowStrip.Items[i-z].Visible = false;
          }
        }
		  }
		}

    	/// <summary>
    	/// Places the splitter so the stack shows min(_visibleCount, visible buttons) large buttons
    	/// above the bottom strip. Example: height 631, bar 7, button height 32, _visibleCount 5, 8
    	/// visible items and a 32-pixel bottom strip give a distance of 631-7-(160+32) = 432, and
    	/// _maxHeight = 256+32+7 = 295.
    	/// </summary>
    	private void InitializeSplitter()
		{
			if (!m_Loaded)
      {
        return;
      }
			Console.WriteLine("InitializeSplitter");
			int buttonHeight = stackStrip.ItemHeight;
			if (buttonHeight <= 0)
			{
				//Control hasn't been visible yet, so ignore for now
				return;
			}
			// Makes a drag move the splitter one button height at a time.
			stackStripSplitter.SplitterIncrement = buttonHeight;
			if (_visibleCount < 0)
			{
				// On the first run, the stack's initial display count becomes the starting number
				// of large buttons.
				_visibleCount = stackStrip.InitialDisplayCount;
			}
			if (overflowStrip.Height != buttonHeight)
			{
				overflowStrip.Height = buttonHeight;
			}

			int stackbarButtons = GetStackStripVisibleItemCount();
			int overflowHeight = overflowStrip.Height;
            int stackHeight = overflowStrip.Height;
			int desiredDistance = stackStripSplitter.Height - stackStripSplitter.SplitterWidth - ((Math.Min(_visibleCount, stackbarButtons) * buttonHeight) + overflowStrip.Height);
			_maxHeight = (buttonHeight * stackbarButtons) + overflowStrip.Height + stackStripSplitter.SplitterWidth;
            // If the control is too short, the distance falls back to the bottom strip's height. A
            // distance outside the panel minimum sizes falls back to Panel1MinSize.
            if (desiredDistance < 0)
			{
				desiredDistance = stackHeight;
			}
			else if (desiredDistance < stackStripSplitter.Panel1MinSize || desiredDistance > stackStripSplitter.Height - stackStripSplitter.Panel2MinSize)
			{
				desiredDistance = stackStripSplitter.Panel1MinSize;
			}
			// The bottom panel can never shrink below the bottom strip, so the drop-down always
			// stays reachable.
			stackStripSplitter.Panel2MinSize = overflowHeight;
			stackStripSplitter.SplitterDistance = desiredDistance;
		}
		#endregion

		#region Public Properties...

		/// <summary>
		/// Reads -1 until the splitter is first set up. Setting it moves the splitter at once, if
		/// the control has loaded.
		/// </summary>
		public int NavItemViewableCount
		{
			get{ return _visibleCount; }
			set
			{
				_visibleCount = value;
				InitializeSplitter();
			}
		}

		#endregion

		#region Public Methods...

    	/// <summary>
    	/// Builds the large stack button: image and text aligned left, with no image scaling.
    	/// Clicking checks it, and that starts the selection handler.
    	/// </summary>
    	private ToolStripButton GenerateMainStackStripToolStripButton(NavItem navItem)
		{
			ToolStripButton tsb = new ToolStripButton(navItem.Text, navItem.Image);
			tsb.ToolTipText = navItem.Text;
			tsb.CheckOnClick = true;
    	tsb.ImageAlign = ContentAlignment.MiddleLeft;
    	tsb.ImageScaling = ToolStripItemImageScaling.None;
    	tsb.Margin = new Padding(0);
    	tsb.Padding = new Padding(2);
    	tsb.TextAlign = ContentAlignment.MiddleLeft;
    	tsb.MouseEnter += new EventHandler(toolStripButton_MouseEnter);
    	tsb.MouseLeave += new EventHandler(toolStripButton_MouseLeave);
			return tsb;
		}

    	/// <summary>
    	/// Builds the small bottom-strip button: image only and right aligned, so new icons line up
    	/// beside the drop-down.
    	/// </summary>
    	private ToolStripButton GenerateOverFlowStackStripToolStripButton(NavItem navItem)
		{
			ToolStripButton tsb = new ToolStripButton(navItem.Text, navItem.Image);
			tsb.CheckOnClick = true;
			tsb.ImageScaling = ToolStripItemImageScaling.None;
			tsb.Alignment = ToolStripItemAlignment.Right;
			tsb.ToolTipText = navItem.Text;
			tsb.Margin = new Padding(0);
			tsb.Padding = new Padding(2);
			tsb.DisplayStyle = ToolStripItemDisplayStyle.Image;
			tsb.MouseEnter += new EventHandler(toolStripButton_MouseEnter);
			tsb.MouseLeave += new EventHandler(toolStripButton_MouseLeave);
			return tsb;
		}

		private void toolStripButton_MouseLeave(object sender, EventArgs e)
		{
			stackStrip.Cursor = Cursors.Default;
			overflowStrip.Cursor = Cursors.Default;
		}

		private void toolStripButton_MouseEnter(object sender, EventArgs e)
		{
			stackStrip.Cursor = Cursors.Hand;
			overflowStrip.Cursor = Cursors.Hand;
		}

		/// <summary>
		/// Inserts the given items at positions 0 to n-1, before the existing entries. This keeps
		/// the Add or Remove Buttons entry after them.
		/// </summary>
		public void AddCustomMenuItems(ToolStripItem[] tsi)
		{
			for(int i=0; i<tsi.Length; i++)
			{
				toolStripDropDownButton1.DropDownItems.Insert(i, tsi[i]);
			}
		}

		/// <summary>
		/// Removes from the front until one entry is left. That is the Add or Remove Buttons entry,
		/// when the other entries came through AddCustomMenuItems.
		/// </summary>
		public void RemoveAllCustomMenuItems()
		{
			while(toolStripDropDownButton1.DropDownItems.Count>1)
			{
				toolStripDropDownButton1.DropDownItems.RemoveAt(0);
			}
		}

		/// <summary>
		/// The panel above the splitter holds at most one control. The getter returns it, or null
		/// if there is none. The setter replaces it, unless the same control is assigned again.
		/// </summary>
		public Control PanelControl
		{
			get
			{
				if (panelControl.Controls.Count == 0)
				{
					return null;
				}
				else
				{
					return panelControl.Controls[0];
				}
			}

			set
			{
				Control c = null;
				if (panelControl.Controls.Count != 0)
				{
					c = panelControl.Controls[0];
				}

				if(c == value)
				{
					return;
				}
				else if (c != null)
				{
					panelControl.Controls.Clear();
				}
				panelControl.Controls.Add(value);
			}
		}

        /// <summary>
        /// Adds every item first and then does layout once, rather than once per item as AddNavItem
        /// does.
        /// </summary>
        public void AddNavItemRange(NavItem[] panesToAdd)
        {
            for (int i = 0; i < panesToAdd.Length; i++)
            {
                NavItem navItem = panesToAdd[i];
                InternalAddNavItem(navItem.Name, navItem.Image, navItem.Text, navItem.Hidden, navItem.Tag);
            }
            AdjustItemsHeight();
            InitializeSplitter();
        }

        public NavItem AddNavItem(string name, Image img, string text)
        {
            return AddNavItem(name, img, text, false, null);
        }

        public NavItem AddNavItem(string name, Image img, string text, bool hidden, object tag)
        {
            NavItem navItem = InternalAddNavItem(name, img, text, hidden,  tag);
            AdjustItemsHeight();
            InitializeSplitter();
            return navItem;
        }

        /// <summary>
        /// Sets every button in both strips, including the drop-down, to the stack's item height.
        /// This is needed because the stack buttons have AutoSize turned off.
        /// </summary>
        private void AdjustItemsHeight()
        {
            if (!m_Loaded)
                return;

            int buttonHeight = stackStrip.ItemHeight;
            foreach (ToolStripButton tsb in stackStrip.Items)
            {
                if (tsb.Height != buttonHeight)
                {
                    tsb.Height = buttonHeight;
                }
            }
            for (int i = 0; i < overflowStrip.Items.Count; i++)
            {
                ToolStripItem tsi = overflowStrip.Items[i];
                if (tsi.Height != buttonHeight)
                {
                    tsi.Height = buttonHeight;
                }
            }
        }

        /// <summary>
        /// The item is created visible and its Hidden value is applied only after both buttons
        /// exist. This way the HiddenChanged handler, which fires only for hidden == true, can find
        /// the buttons. No layout is done here; the public add methods do it.
        /// </summary>
        public NavItem InternalAddNavItem(string name, Image img, string text, bool hidden, object tag)
        {			
			NavItem navItem = new NavItem(name, img, text, false, tag);
			navItem.HiddenChanged += new EventHandler(NavItem_HiddenChanged);
			navItem.ImageChanged += new EventHandler(NavItem_ImageChanged);
			navItem.TextChanged += new EventHandler(NavItem_TextChanged);
			navItem.NameChanged += new EventHandler(NavItem_NameChanged);

			m_NavItems.Add(navItem);

			ToolStripButton tsb;
			tsb = GenerateMainStackStripToolStripButton(navItem);
			tsb.Tag = navItem;
			tsb.CheckedChanged += new EventHandler(ToolStripButton_CheckedChanged);
            stackStrip.Items.Add(tsb);
            tsb.AutoSize = false;
    			
			tsb = GenerateOverFlowStackStripToolStripButton(navItem);
			tsb.Tag = navItem;
			tsb.CheckedChanged += new EventHandler(ToolStripButton_CheckedChanged);
            // Index 0 of the bottom strip is the drop-down button, so each new icon goes in right
            // after it. The newest item becomes index 1, which reverses the order.
            overflowStrip.Items.Insert(1, tsb);
			navItem.Hidden = hidden;
            return navItem;
		}

		//The navItem must have been added first with addNavItem.
		public void ChangeNavItemIndex(NavItem navItem, int index)
		{
			// Reading this entry throws ArgumentOutOfRangeException when index is not an existing
			// position.
			NavItem pref = m_NavItems[index];
			int actualIndex = m_NavItems.IndexOf(navItem);
			if (actualIndex == -1)
			{
				throw new ArgumentException();
			}
			// The item moves to index in the list, as its buttons do in both strips; the overflow
			// strip keeps the reverse order after its drop-down.
			m_NavItems.RemoveAt(actualIndex);
			m_NavItems.Insert(index, navItem);
			ToolStripItem tsi = stackStrip.Items[actualIndex];
			stackStrip.Items.Remove(tsi);
			stackStrip.Items.Insert(index, tsi);
			// Example with items A,B,C and bottom strip [drop-down,C,B,A]. Moving A to index 2
			// removes position 4-1-0 = 3, then inserts at 3-2 = 1. The result is
			// [drop-down,A,C,B], matching the new list B,C,A in reverse.
			tsi = overflowStrip.Items[overflowStrip.Items.Count - 1 - actualIndex];
			overflowStrip.Items.Remove(tsi);
			overflowStrip.Items.Insert(overflowStrip.Items.Count - index, tsi);
			RefreshOverflowStrip();
		}

		/// <summary>
		/// Always removes the head, because RemoveNavItem shifts the list down each time.
		/// </summary>
		public void RemoveAllNavItems()
		{
			while (m_NavItems.Count > 0)
			{
					RemoveNavItem(m_NavItems[0]);
			}
		}

		/// <summary>
		/// An unknown item is ignored. A selected item is deselected first, so
		/// SelectedNavItemChanged fires while the item is still present. Its buttons are removed by
		/// the same index as the list entry, mirrored for the bottom strip.
		/// </summary>
		public void RemoveNavItem(NavItem navItem)
		{
			int index = m_NavItems.IndexOf(navItem);
			if (index == -1)
			{
				return;
			}
			if (navItem == m_SelectedNavItem)
			{
				SelectedNavItem = null;
			}
			if (m_NotVisibleNavItem.Contains(navItem))
			{
				m_NotVisibleNavItem.Remove(navItem);
			}
			// Removing a newly built delegate works because delegates with the same target and
			// method compare equal.
			navItem.HiddenChanged -= new EventHandler(NavItem_HiddenChanged);
			navItem.ImageChanged -= new EventHandler(NavItem_ImageChanged);
			navItem.TextChanged -= new EventHandler(NavItem_TextChanged);
			navItem.NameChanged -= new EventHandler(NavItem_NameChanged);

			m_NavItems.RemoveAt(index);
			stackStrip.Items.RemoveAt(index);
            overflowStrip.Items.RemoveAt(overflowStrip.Items.Count - 1 - index);

			InitializeSplitter();
		}

		/// <summary>
		/// Keeps m_NotVisibleNavItem in step with Hidden, hides or shows the stack button, and sets
		/// the icon's visibility. Then it recounts the bottom strip and re-lays out the splitter,
		/// since the number of visible buttons changed.
		/// </summary>
		private void NavItem_HiddenChanged(object sender, EventArgs e)
		{
      
			NavItem navItem = (NavItem)sender;
			if (navItem.Hidden)
			{
				m_NotVisibleNavItem.Add(navItem);
			}
			else
			{
				m_NotVisibleNavItem.Remove(navItem);
			}

			int stackStripIndex = m_NavItems.IndexOf(navItem);
      bool inside = IsInsideOverflowStack(navItem);
      stackStrip.Items[stackStripIndex].Visible = !navItem.Hidden;
      if (navItem.Hidden)
			{
        overflowStrip.Items[stackStripIndex+1].Visible = false;
			}
      else
      {
			  overflowStrip.Items[stackStripIndex+1].Visible = inside;
      }

		  RefreshOverflowStrip();
			InitializeSplitter();
		}

    /// <summary>
    /// Counts the non-hidden items before ni. If that count is at least _visibleCount, ni belongs
    /// in the bottom strip. Example: with _visibleCount 3 and items A, B (hidden), C, D, E, the
    /// item E has 4 items before it, 1 of them hidden, so 3 visible, and it goes to the bottom
    /// strip.
    /// </summary>
    private bool IsInsideOverflowStack(NavItem ni)
    {
      int hidden = 0;
      int i = 0;
      for (;i < m_NavItems.Count; i++)
      {
        if (m_NavItems[i] == ni)
          break;
        if (m_NavItems[i].Hidden)
        {
          hidden += 1;
        }
      }
      int visible = i - hidden;
      return visible >= _visibleCount;
    }

		private void NavItem_ImageChanged(object sender, EventArgs e)
		{
			NavItem navItem = (NavItem)sender;
			int index = m_NavItems.IndexOf(navItem);
            stackStrip.Items[index].Image = navItem.Image;
			// Bottom-strip position mirrors the list index: position = Count-1-index.
			overflowStrip.Items[overflowStrip.Items.Count - 1 - index].Image = navItem.Image;
		}

		private void NavItem_TextChanged(object sender, EventArgs e)
		{
			NavItem navItem = (NavItem)sender;
			int index = m_NavItems.IndexOf(navItem);
			stackStrip.Items[index].Text = navItem.Text;
			overflowStrip.Items[overflowStrip.Items.Count - 1 - index].Text = navItem.Text;
		}

		private void NavItem_NameChanged(object sender, EventArgs e)
		{
		}

    	/// <summary>
    	/// Keeps only the selected item's buttons checked in both strips. When a user clicks,
    	/// CheckOnClick has already toggled the button, even unchecking a selected one. This
    	/// handler sets SelectedNavItem and then forces the states back. A null sender means
    	/// nothing is selected and unchecks everything.
    	/// </summary>
    	private void ToolStripButton_CheckedChanged(object sender, EventArgs e)
    	{	
      		if (m_UpdatingCheckStates)
			{
	  			return;
			}

			m_UpdatingCheckStates = true;
      
      		int index;
			if (sender == null)
			{
	  			index = -1;
			}
			else
			{
	  			// The setter calls PerformClick on the stack button, which raises CheckedChanged
	  			// again. The m_UpdatingCheckStates flag makes that nested call return.
	  			SelectedNavItem = (NavItem)((ToolStripButton)sender).Tag;
	  			index = m_NavItems.IndexOf(m_SelectedNavItem);
			}

      		for (int i = 0; i < stackStrip.Items.Count; i++)
			{
	  			if (i != index)
	  			{
		    			if (((ToolStripButton)stackStrip.Items[i]).Checked)
		    			{
		      				((ToolStripButton)stackStrip.Items[i]).Checked = false;
		    			}
	  			}
	  			else
	  			{
		    			if (!((ToolStripButton)stackStrip.Items[i]).Checked)
		    			{
		      				((ToolStripButton)stackStrip.Items[i]).Checked = true;
		    			}
	  			}
			}
      
			// Starts at 1 to skip the drop-down. Bottom-strip position i belongs to list index
			// Count-i-1.
			for (int i = 1; i < overflowStrip.Items.Count; i++)
			{
	  			if (overflowStrip.Items.Count - i - 1 != index)
	  			{
		    			if (((ToolStripButton)overflowStrip.Items[i]).Checked)
		    			{
		      				((ToolStripButton)overflowStrip.Items[i]).Checked = false;
		    			}
	  			}
	  			else
	  			{
		    			if (!((ToolStripButton)overflowStrip.Items[i]).Checked)
		    			{
		      				((ToolStripButton)overflowStrip.Items[i]).Checked = true;
		    			}
	  			}
			}

      		m_UpdatingCheckStates = false;
    }

    	private void UnSelectAllNavItems()
		{
			ToolStripButton_CheckedChanged(null, EventArgs.Empty);
      	}

		/// <summary>
		/// Setting an item updates the header text and clicks its stack button, which syncs the
		/// checks in both strips. Setting null clears the header and unchecks everything. An item
		/// that is not in the list throws ArgumentException. SelectedNavItemChanged is raised last,
		/// after the guard is cleared.
		/// </summary>
		public NavItem SelectedNavItem
		{
			get
			{
				return m_SelectedNavItem;
			}

			set
			{
				// This early return also stops the nested call from
				// ToolStripButton_CheckedChanged, because m_SelectedNavItem is assigned before
				// PerformClick.
				if (m_SelectedNavItem == value)
					return;
				if (m_InsideSelectedNavItem)
					return;
				m_InsideSelectedNavItem = true;
				m_SelectedNavItem = value;
				if (m_SelectedNavItem != null)
				{
					int index = m_NavItems.IndexOf(m_SelectedNavItem);
					if (index == -1)
					{
			  			throw new ArgumentException();
					}
					headerStrip2.Text = m_SelectedNavItem.Text;
					((ToolStripButton)stackStrip.Items[index]).PerformClick();
				}
				else
				{
					headerStrip2.Text = String.Empty;
					UnSelectAllNavItems();
				}
				m_InsideSelectedNavItem = false;
				if (SelectedNavItemChanged != null)
				{
					SelectedNavItemChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// A read-only indexed view over the live item list, so it reflects later additions,
		/// removals and reordering.
		/// </summary>
		public ArrayIndexer<List<NavItem>, NavItem> NavItems
		{
			get 
			{
				return m_ArrayIndexerNavItems;
			}
		}
		#endregion

		/// <summary>
		/// Guard so the SelectedNavItem setter does not run again inside itself while it clicks
		/// buttons.
		/// </summary>
		private bool m_InsideSelectedNavItem;

		#region Inner Classes...
		/// <summary>
		/// Allow to access by an index, but it stay a List<NavItem>
		/// </summary>
		public class ArrayIndexer<T, U> where T : System.Collections.IList
		{
			T arrayOwner;

			public ArrayIndexer(T arrayOwner)
			{
				this.arrayOwner = arrayOwner;
			}

			public U this[int index]
			{ 
				get
				{ 
					return (U)arrayOwner[index]; 
				} 
			}

			public int Length
			{ 
				get
				{ 
					return arrayOwner.Count;
				} 
			}
		}
		#endregion
		#region Component Designer generated code

		/// <summary>
		/// Rebuilds the submenu each time it opens, so it always lists the current items. An item's
		/// entry is checked when the item is not hidden.
		/// </summary>
		private void addorRemoveButtonsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			addorRemoveButtonsToolStripMenuItem.DropDownItems.Clear();
			for (int i = 0; i < this.m_NavItems.Count; i++)
			{
				ToolStripMenuItem tst = new ToolStripMenuItem(m_NavItems[i].Text, m_NavItems[i].Image);
				tst.Tag = m_NavItems[i];
				tst.Checked = !m_NavItems[i].Hidden;
				tst.Click += new EventHandler(this.addorRemoveButtonsToolStripMenuItem_Click);
				addorRemoveButtonsToolStripMenuItem.DropDownItems.Add(tst);
			}
		}

		/// <summary>
		/// Toggling Hidden raises HiddenChanged, and its handler updates the buttons and the
		/// layout.
		/// </summary>
		private void addorRemoveButtonsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			NavItem navItem = (NavItem)((ToolStripMenuItem)sender).Tag;
			navItem.Hidden = !navItem.Hidden;
    	}

		public string AddRemoveButtonText
		{
			get { return this.addorRemoveButtonsToolStripMenuItem.Text; }
			set { this.addorRemoveButtonsToolStripMenuItem.Text = value; }
		}

		/// <summary>
		/// Correct only because m_NotVisibleNavItem holds each hidden item once: Hidden raises its
		/// event only on a real change.
		/// </summary>
		private int GetStackStripVisibleItemCount()
		{
			return m_NavItems.Count - m_NotVisibleNavItem.Count;
		}

		private void stackStripSplitter_MouseEnter(object sender, EventArgs e)
		{
			stackStripSplitter.Cursor = System.Windows.Forms.Cursors.SizeNS;
		}

		private void stackStripSplitter_MouseLeave(object sender, EventArgs e)
		{
			stackStripSplitter.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Stack buttons have AutoSize turned off, so they are widened by hand to fill the control
		/// each time the stack is resized.
		/// </summary>
		private void stackStrip_SizeChanged(object sender, EventArgs e)
		{
			if (m_Loaded)
			{
				for (int i = 0; i < stackStrip.Items.Count; i++)
				{
					stackStrip.Items[i].Width = this.Width;
				}
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private FreeMultiPosteTV.Utils.NavPane.Custom_Controls.SplitContainerEx stackStripSplitter;
		private HeaderStrip headerStrip2;
		private StackStrip stackStrip;
		/// <summary>
		/// Index 0 always holds the drop-down button, and the item icons follow in reverse list
		/// order.
		/// </summary>
		private BaseStackStrip overflowStrip;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem addorRemoveButtonsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nothingToolStripMenuItem;
		private System.Windows.Forms.Panel panelControl;

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeftSpine));
			this.headerStrip2 = new FreeMultiPosteTV.Utils.NavPane.HeaderStrip();
			this.stackStripSplitter = new FreeMultiPosteTV.Utils.NavPane.Custom_Controls.SplitContainerEx();
			this.panelControl = new System.Windows.Forms.Panel();
			this.stackStrip = new FreeMultiPosteTV.Utils.NavPane.StackStrip();
			this.overflowStrip = new FreeMultiPosteTV.Utils.NavPane.BaseStackStrip();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.addorRemoveButtonsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nothingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stackStripSplitter.Panel1.SuspendLayout();
			this.stackStripSplitter.Panel2.SuspendLayout();
			this.stackStripSplitter.SuspendLayout();
			this.overflowStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// headerStrip2
			// 
			this.headerStrip2.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerStrip2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.headerStrip2.ForeColor = System.Drawing.Color.White;
			this.headerStrip2.Location = new System.Drawing.Point(0, 0);
			this.headerStrip2.Name = "headerStrip2";
			this.headerStrip2.Renderer = null;
			this.headerStrip2.Size = new System.Drawing.Size(314, 25);
			this.headerStrip2.TabIndex = 1;
			// 
			// stackStripSplitter
			// 
			this.stackStripSplitter.BackColor = System.Drawing.Color.Transparent;
			this.stackStripSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stackStripSplitter.DrawFlat = false;
			this.stackStripSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.stackStripSplitter.Location = new System.Drawing.Point(0, 0);
			this.stackStripSplitter.Name = "stackStripSplitter";
			this.stackStripSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// stackStripSplitter.Panel1
			// 
			this.stackStripSplitter.Panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.stackStripSplitter.Panel1.Controls.Add(this.panelControl);
			this.stackStripSplitter.Panel1.Controls.Add(this.headerStrip2);
			// 
			// stackStripSplitter.Panel2
			// 
			this.stackStripSplitter.Panel2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.stackStripSplitter.Panel2.Controls.Add(this.stackStrip);
			this.stackStripSplitter.Panel2.Controls.Add(this.overflowStrip);
			this.stackStripSplitter.Renderer = null;
			this.stackStripSplitter.Size = new System.Drawing.Size(314, 631);
			this.stackStripSplitter.SplitterDistance = 276;
			this.stackStripSplitter.SplitterWidth = 7;
			this.stackStripSplitter.TabIndex = 0;
			this.stackStripSplitter.TabStop = false;
			this.stackStripSplitter.Text = "splitContainer1";
			this.stackStripSplitter.MouseLeave += new System.EventHandler(this.stackStripSplitter_MouseLeave);
			this.stackStripSplitter.SplitterMoving += new System.Windows.Forms.SplitterCancelEventHandler(this.stackStripSplitter_SplitterMoving);
			this.stackStripSplitter.MouseEnter += new System.EventHandler(this.stackStripSplitter_MouseEnter);
			this.stackStripSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.stackStripSplitter_SplitterMoved);
			// 
			// panelControl
			// 
			this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl.Location = new System.Drawing.Point(0, 25);
			this.panelControl.Name = "panelControl";
			this.panelControl.Size = new System.Drawing.Size(314, 251);
			this.panelControl.TabIndex = 2;
			// 
			// stackStrip
			// 
			this.stackStrip.AutoSize = false;
			this.stackStrip.CanOverflow = false;
			this.stackStrip.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stackStrip.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.stackStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.stackStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.stackStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.stackStrip.Location = new System.Drawing.Point(0, 0);
			this.stackStrip.Name = "stackStrip";
			this.stackStrip.Padding = new System.Windows.Forms.Padding(0);
			this.stackStrip.Size = new System.Drawing.Size(314, 316);
			this.stackStrip.TabIndex = 0;
			this.stackStrip.Tag = "Read";
			this.stackStrip.Text = "stackStrip1";
			this.stackStrip.SizeChanged += new System.EventHandler(this.stackStrip_SizeChanged);
			// 
			// overflowStrip
			// 
			this.overflowStrip.AutoSize = false;
			this.overflowStrip.CanOverflow = false;
			this.overflowStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.overflowStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.overflowStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
			this.overflowStrip.Location = new System.Drawing.Point(0, 316);
			this.overflowStrip.Name = "overflowStrip";
			this.overflowStrip.Size = new System.Drawing.Size(314, 32);
			this.overflowStrip.TabIndex = 1;
			this.overflowStrip.Text = "overflowStrip";
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripDropDownButton1.AutoToolTip = false;
			this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addorRemoveButtonsToolStripMenuItem});
			this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Margin = new System.Windows.Forms.Padding(0);
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Padding = new System.Windows.Forms.Padding(2);
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(17, 32);
			// 
			// addorRemoveButtonsToolStripMenuItem
			// 
			this.addorRemoveButtonsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nothingToolStripMenuItem});
			this.addorRemoveButtonsToolStripMenuItem.Name = "addorRemoveButtonsToolStripMenuItem";
			this.addorRemoveButtonsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.addorRemoveButtonsToolStripMenuItem.Text = "&Add or Remove Buttons";
			this.addorRemoveButtonsToolStripMenuItem.DropDownOpening += new System.EventHandler(this.addorRemoveButtonsToolStripMenuItem_DropDownOpening);
			// 
			// nothingToolStripMenuItem
			// 
			this.nothingToolStripMenuItem.Name = "nothingToolStripMenuItem";
			this.nothingToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
			this.nothingToolStripMenuItem.Text = "Nothing";
			// 
			// LeftSpine
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.stackStripSplitter);
			this.Name = "LeftSpine";
			this.Size = new System.Drawing.Size(314, 631);
			this.Load += new System.EventHandler(this.StackBar_Load);
			this.stackStripSplitter.Panel1.ResumeLayout(false);
			this.stackStripSplitter.Panel2.ResumeLayout(false);
			this.stackStripSplitter.ResumeLayout(false);
			this.overflowStrip.ResumeLayout(false);
			this.overflowStrip.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
