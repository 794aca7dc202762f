/*
 * Typed page list that keeps its owning wizard's selection in step with its contents. Each insert
 * selects the new page, and removing the selected page moves the selection to the page that shifts
 * into its slot.
 */
using System;
using System.Collections;

namespace LanmeVia.Controls 
{
	public class WizardPagesCollection: CollectionBase
	{
		private Wizard owner;
		
		internal WizardPagesCollection(Wizard owner)
		{
			this.owner = owner;
		}

		public WizardPage this[int index]
		{ 
			get { return (WizardPage)List[index]; }
			set{ List[index] = value; }
		}
		

		public int Add(WizardPage value)
		{
			int i = List.Add(value);
			return i;
		}
		
		public void AddRange(WizardPage[] pages)
		{
			foreach (WizardPage page in pages)
				this.Add(page);
		}

		public int IndexOf(WizardPage value)
		{
			return List.IndexOf(value);
		}

		public void Insert(int index, WizardPage value)
		{
			List.Insert(index, value);
		}

		public void Remove(WizardPage value)
		{
			List.Remove(value);
		}

		public bool Contains(WizardPage value)
		{
			return List.Contains(value);
		}
		

		protected override void OnInsertComplete(int index, object value)
		{
			base.OnInsertComplete (index, value);
			owner.SelectedIndex = index;
		}
		
		protected override void OnRemoveComplete(int index, object value)
		{
			base.OnRemoveComplete(index, value);
			if (owner.SelectedIndex == index)
			{
				// Removing the selected last page, for example index 2 of three pages, leaves
				// Count at 2, so the selection falls to index 1; emptying the list sets it to -1.
				if (index < InnerList.Count)
					owner.SelectedIndex = index;
				else
					owner.SelectedIndex = InnerList.Count - 1;
			}
		}
	}

}
