using System;
using System.Runtime.InteropServices;
using DShowNET;

namespace DirectX.Capture
{
	/// <summary>
	/// Audio input on a capture filter, switched on or off through the pin's IAMAudioInputMixer
	/// interface.
	/// </summary>
	public class AudioSource : Source
	{
		internal IPin Pin;

		/// <summary>
		/// Throws NotSupportedException unless the pin is an IAMAudioInputMixer, so the Enabled
		/// casts never fail.
		/// </summary>
		internal AudioSource( IPin pin )
		{
			// If this isn't an IAMAudioInputMixer, it throws up all kinds of problems.
			if( !(pin is IAMAudioInputMixer) )
			{
				throw new System.NotSupportedException("The input pin does not support the IAMAudioInputMixer interface");
			}
			Pin = pin;
			name = getName( pin );
		}


		public override bool Enabled {
			get {
				IAMAudioInputMixer mixer = (IAMAudioInputMixer) Pin;
				bool b;
				mixer.get_Enable( out b );
				return b;
			}
			set {
				IAMAudioInputMixer mixer = (IAMAudioInputMixer) Pin;
				mixer.put_Enable( value );
			}
		}


		private string getName( IPin pin )
		{
			string name = "Unknown pin";

			// Finds the name of the pin
			PinInfo pi = new PinInfo();
			// A failed HRESULT is rethrown as an exception; a null name from a successful query
			// becomes an empty string.
			int hr = pin.QueryPinInfo( out pi );
			if( hr == 0 )
			{
				name = pi.name;
				if( name == null )
					name = "";
			}
			else
			{
				Marshal.ThrowExceptionForHR( hr );
			}

			// The PinInfo structure contains a reference that needs releasing
			if( pi.filter != null ) Marshal.ReleaseComObject( pi.filter );
			pi.filter = null;

			return name;
		}


		/// <summary>
		/// Releases the pin.
		/// </summary>
		public override void Dispose()
		{
			// The pin reference is released before base disposal; Enabled must not be used after
			// Dispose, as Pin is null.
			if( Pin != null) Marshal.ReleaseComObject( Pin );
			Pin = null;
			base.Dispose();
		}

	}
}
