using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DirectX.Capture
{
	//-------------------------------------------------------------------------
	/// <summary>
	/// Embeds a PropertyPage (such as found in many DirectShow filters) in a form.
	/// </summary>
	public class DirectShowPropertyPage : PropertyPage 
	{
		//---------------------------------------------------------------------
		/// <summary>
		/// Embeds the given DirectShow PropertyPage in a form.  The name of the 
		/// property page is used as the title of the form.
		/// </summary>
		/// <param name="name">Name of the PropertyPage.</param>
		/// <param name="specifyPropertyPages">PropertyPage object to embed.</param>
		public DirectShowPropertyPage( string name, DShowNET.ISpecifyPropertyPages specifyPropertyPages )
		{
			Name = name;
			SupportsPersisting = false;
			this.specifyPropertyPages = specifyPropertyPages;
		}

		/// <summary>
		/// Disposes the PropertyPage and frees its resources.
		/// </summary>
		public new void Dispose()
		{
			// Releases the COM reference to the filter's page provider. Because this is declared
			// with new, it runs only when called through this type, not through a PropertyPage
			// reference.
			if ( specifyPropertyPages != null )
			{
				System.Runtime.InteropServices.Marshal.ReleaseComObject( specifyPropertyPages );
			}
			specifyPropertyPages = null;
		}

        //---------------------------------------------------------------------
		protected DShowNET.ISpecifyPropertyPages specifyPropertyPages;

		[System.Runtime.InteropServices.DllImport("olepro32.dll", EntryPoint="OleCreatePropertyFrame", ExactSpelling=true, CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern int OleCreatePropertyFrame(IntPtr hwndOwner, int x, int y, string lpszCaption, int cObjects, [In, MarshalAs(UnmanagedType.Interface)] ref object ppUnk, int cPages, IntPtr pPageClsID, int lcid, int dwReserved, IntPtr pvReserved);

		//---------------------------------------------------------------------
		/// <summary>
		/// Displays the PropertyPage.
		/// </summary>
		/// <param name="owner">Window that owns the modal dialog box.</param>
		public override void Show( Control owner ) 
		{
			int hr = 0;
			object managedObject = null;
			DShowNET.DsCAUUID caGUID = new DShowNET.DsCAUUID();

			try
			{
				// Get the ISpecifyPropertyPages for the filter
				hr = specifyPropertyPages.GetPages( out caGUID );
				// A failing HRESULT becomes an exception; the finally block still runs.
				if ( hr != 0 )
				{
					Marshal.ThrowExceptionForHR( hr );
				}
				
				// Create and display the OlePropertyFrame
				managedObject = specifyPropertyPages;
				// The filter is passed as the single object whose pages are shown, at 30,30
				// relative to the owner window. The call returns only once the modal frame is
				// closed.
				hr = OleCreatePropertyFrame( owner.Handle, 30, 30, null, 1, ref managedObject, caGUID.cElems, caGUID.pElems, 0, 0, IntPtr.Zero );
            }
			finally
			{
				// By the COM convention for CAUUID, the filter allocates the GUID array and the
				// caller must free it. The zero check covers GetPages failing before filling it.
				if ( caGUID.pElems != IntPtr.Zero )
				{
					System.Runtime.InteropServices.Marshal.FreeCoTaskMem( caGUID.pElems );
				}
			}
		}
	}
}
