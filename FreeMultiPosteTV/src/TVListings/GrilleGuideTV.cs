/*
 * TV guide grid that only turns on double buffering to reduce redraw flicker.
 */
using System.Windows.Forms;
using FreeMultiPosteTV.Utils ; 

namespace FreeMultiPosteTV.TVListings
{
	public class GrilleGuideTV : DataGridViewEx
	{
		public GrilleGuideTV()
		{
            this.DoubleBuffered = true ; 
		}
	}
}
