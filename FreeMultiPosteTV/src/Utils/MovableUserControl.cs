using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Utils
{
	/// <summary>
	/// UserControl that the user drags with the left mouse button inside its parent (the PiP
	/// players over the main one), also by its child controls. A docked control stays put.
	/// </summary>
	public class MovableUserControl : UserControl
	{
		private bool m_Moving;
		private Point m_MouseStart;
		private Point m_LocationStart;

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			e.Control.MouseDown += new MouseEventHandler(Child_MouseDown);
			e.Control.MouseMove += new MouseEventHandler(Child_MouseMove);
			e.Control.MouseUp += new MouseEventHandler(Child_MouseUp);
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			e.Control.MouseDown -= new MouseEventHandler(Child_MouseDown);
			e.Control.MouseMove -= new MouseEventHandler(Child_MouseMove);
			e.Control.MouseUp -= new MouseEventHandler(Child_MouseUp);
		}

		private void Child_MouseDown(object sender, MouseEventArgs e)
		{
			StartMove(e.Button);
		}

		private void Child_MouseMove(object sender, MouseEventArgs e)
		{
			MoveToMouse();
		}

		private void Child_MouseUp(object sender, MouseEventArgs e)
		{
			m_Moving = false;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			StartMove(e.Button);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			MoveToMouse();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			m_Moving = false;
		}

		private void StartMove(MouseButtons button)
		{
			if (button != MouseButtons.Left || Dock != DockStyle.None || Parent == null)
				return;
			m_Moving = true;
			m_MouseStart = Control.MousePosition;
			m_LocationStart = Location;
		}

		/// <summary>
		/// Follows the mouse, keeping the whole control inside its parent.
		/// </summary>
		private void MoveToMouse()
		{
			if (!m_Moving || Parent == null)
				return;
			Point mouse = Control.MousePosition;
			int x = m_LocationStart.X + mouse.X - m_MouseStart.X;
			int y = m_LocationStart.Y + mouse.Y - m_MouseStart.Y;
			x = System.Math.Max(0, System.Math.Min(x, Parent.ClientSize.Width - Width));
			y = System.Math.Max(0, System.Math.Min(y, Parent.ClientSize.Height - Height));
			Location = new Point(x, y);
		}
	}
}
