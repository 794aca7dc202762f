/*
 * Holds one keyboard shortcut as a character plus Ctrl, Alt and Shift flags, with an empty state
 * for "no shortcut". The Character setter keeps the empty flag in step with the character, and
 * both constructors end in a consistent state. MatchWith compares a WinForms key event against the
 * stored shortcut by turning the virtual key code into a character with the Win32 MapVirtualKey
 * call. ToString formats the shortcut for display, and Clone copies every field.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace FreeMultiPosteTV.MainUI.CommandManagement
{
	/// <summary>
	/// Gère les raccourcis clavier
	/// </summary>
	public class Shortcut : ICloneable
	{
		private string	m_Tag;
		private bool	m_Empty;
		private char	m_Character;
		private bool	m_Shift;
		private bool	m_Alt;
		private bool	m_Ctrl;

		[DllImport( "user32.dll" )]
		private static extern uint MapVirtualKey( uint uCode, uint uMapType );
		public string Tag
		{
			get	{ return m_Tag;		}
			set	{ m_Tag = value;	}
		}

		public bool Empty
		{
			get	{ return m_Empty;	}
			set	{ m_Empty = value;	}
		}

		public Shortcut()
		{
			m_Empty = true;
		}

		/// <summary>
		/// The character goes through the Character setter, so 0 gives an empty shortcut and a
		/// control character throws.
		/// </summary>
		public Shortcut( bool ctrl, bool alt, bool shift, char character )
		{
			m_Ctrl			= ctrl;
			m_Alt			= alt;
			m_Shift			= shift;
			Character		= character;
		}

		public char Character
		{
			get
			{
				return m_Character;
			}

			set
			{
				// Zero is the "no key" value, so it marks the shortcut empty instead of being
				// rejected as a control character.
				if ( value == 0 )
				{
					m_Empty = true;
					m_Character = value;
					return;
				}

				if ( Char.IsControl( value ) )
					throw new ApplicationException( "Invalid character" );
                
				m_Character = value;
				m_Empty = false;
			}
		}

		public bool Shift
		{
			get	{ return m_Shift;	}
			set	{ m_Shift = value;	}
		}

		public bool Alt
		{
			get	{ return m_Alt;	}
			set	{ m_Alt = value;	}
		}

		public bool Ctrl
		{
			get	{ return m_Ctrl;	}
			set	{ m_Ctrl = value;	}
		}

		//convertir keycode en caractère
		public static char ConvertirKeycodeEnChar( Keys KeyCode )
		{
			// Map type 2 is the Win32 virtual-key-to-character mapping, which yields unshifted
			// characters, uppercase for letters.
			char asciiChar = (char) MapVirtualKey( (uint) KeyCode, 2 );
			return asciiChar;
		}
		
		public bool MatchWith( KeyEventArgs e )
		{
			if (	m_Empty
				||	e.Alt != m_Alt
				||	e.Control != m_Ctrl
				||	e.Shift != m_Shift )
				return false;

			char	matcher = ConvertirKeycodeEnChar( e.KeyCode );
     

             // The uppercase comparison lets a stored 'a' match the A key, whose mapped character
             // is 'A'.
             if (	matcher != m_Character
				&&	Char.ToUpper( m_Character ) != matcher )
				return false;

			return true;
		}

		public override string ToString()
		{
			// The modifiers are always written in the order Ctrl, Shift, Alt, for example
			// "Ctrl+Shift+S".
			if ( m_Empty )
				return string.Empty;
			else
				return	( m_Ctrl	? "Ctrl+"	: "" ) +
					( m_Shift	? "Shift+"	: "" ) +
					( m_Alt		? "Alt+"	: "" ) +
					m_Character;
		}

		public object Clone()
		{
			// Fields are assigned directly, so the Character setter's checks are bypassed and the
			// empty flag is copied as is.
			Shortcut	Sc		= new Shortcut();
			Sc.m_Alt			= m_Alt;
			Sc.m_Character		= m_Character;
			Sc.m_Ctrl			= m_Ctrl;
			Sc.m_Empty			= m_Empty;
			Sc.m_Shift			= m_Shift;
			Sc.m_Tag			= m_Tag;
			return Sc;
		}
	}
}
