/*
 * A list typed for ZipEntry and built on CollectionBase. Each member forwards to the inner List
 * and casts results back to ZipEntry. The nested enumerator wraps the base enumerator, so foreach
 * yields ZipEntry items.
 */
using System;
using System.Collections;
using OrganicBit.Zip;

namespace OrganicBit.Zip
{
	[Serializable]
	public class ZipEntryCollection : System.Collections.CollectionBase
	{
		public class ZipEntryEnumerator : System.Collections.IEnumerator 
		{
			public ZipEntryEnumerator(ZipEntryCollection mappings)
			{
				// Calling GetEnumerator through IEnumerable reaches CollectionBase's
				// implementation rather than the typed GetEnumerator below, so building this
				// enumerator does not recurse.
				temp = (IEnumerable) mappings;
				baseEnumerator = temp.GetEnumerator();
			}
			IEnumerator baseEnumerator;
			IEnumerable temp;


			public bool MoveNext()
			{
				return baseEnumerator.MoveNext();
			}

			public void Reset()
			{
				baseEnumerator.Reset();
			}

			public ZipEntry Current
			{
				get
				{
					// Before the first MoveNext, or after the last item, the base enumerator
					// throws InvalidOperationException.
					return (ZipEntry) baseEnumerator.Current;
				}
			}
		
			#region IEnumerator Members
		
			bool IEnumerator.MoveNext()
			{
				return baseEnumerator.MoveNext();
			}

			object IEnumerator.Current
			{
				get
				{
					return baseEnumerator.Current;
				}
			}

			void IEnumerator.Reset()
			{
				baseEnumerator.Reset();
			}
		
			#endregion
		}

		public  ZipEntryCollection() {}
		public  ZipEntryCollection(ZipEntryCollection value)  
		{
			AddRange(value);
		}
		public  ZipEntryCollection(ZipEntry[] value) 
		{
			AddRange(value);
		}

		public ZipEntry this[int index]  
		{
			get  
			{
				return ((ZipEntry)(List[index]));
			}
			set  
			{
				List[index] = value;
			}
		}

		public int Add(ZipEntry value)  
		{
			return (List.Add(value));
		}
																										
		public void AddRange(ZipEntry[] value)  
		{
			// A null array throws NullReferenceException on Length. Entries are added one by one
			// in array order.
			for (int i = 0; (i < value.Length); i = (i + 1)) 
			{
				Add(value[i]);
			}
		}

		public void AddRange(ZipEntryCollection value)  
		{
			for (int i = 0; (i < value.Count); i = (i + 1)) 
			{
				Add(value[i]);
			}
		}
		
		public bool Contains(ZipEntry value)  
		{
			return (List.Contains(value));
		}       
		
		public void CopyTo(ZipEntry[] array, int index)  
		{
			List.CopyTo(array, index);
		}
		
		public int IndexOf(ZipEntry value)  
		{
			return (List.IndexOf(value));
		}
		
		public void Insert(int index, ZipEntry value)  
		{
			List.Insert(index, value);
		}
		
		/// <summary>
		/// Hides CollectionBase.GetEnumerator, so foreach over a ZipEntryCollection variable gets
		/// items typed as ZipEntry.
		/// </summary>
		public ZipEntryEnumerator GetEnumerator() 
		{
			return new ZipEntryEnumerator(this);
		}
		
		public void Remove(ZipEntry value)  
		{
			List.Remove(value);
		}

	}
}
