using System;
using System.Collections;

namespace ZalleVia.QExport.Collections
{
	/// <summary>
	/// A collection of items that belongs to a holder; items that are <see cref="CollectionItem"/>s
	/// know the collection they are in.
	/// </summary>
	public class Collection : CollectionBase
	{
		protected object _holder;

		public object Holder
		{
			get { return _holder; }
		}

		public int Add(object Item)
		{
			if (Item is CollectionItem) ((CollectionItem)Item).Collection = this;
			return List.Add(Item);
		}

		public void Remove(object Item)
		{
			List.Remove(Item);
		}

		public void Insert(int Index, object Item)
		{
			if (Item is CollectionItem) ((CollectionItem)Item).Collection = this;
			List.Insert(Index, Item);
		}

		public int IndexOf(object Item)
		{
			return List.IndexOf(Item);
		}

		public bool Contains(object Item)
		{
			return List.Contains(Item);
		}

		public object this[int Index]
		{
			get { return List[Index]; }
			set
			{
				if (value is CollectionItem) ((CollectionItem)value).Collection = this;
				List[Index] = value;
			}
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			if (value is CollectionItem && ((CollectionItem)value).Collection == this) ((CollectionItem)value).Collection = null;
		}

	}

	/// <summary>
	/// An item that knows its collection and its place in it.
	/// </summary>
	public class CollectionItem
	{
		private Collection _collection;

		/// <summary>
		/// The collection the item was added to, or null.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Collection Collection
		{
			get { return _collection; }
			internal set { _collection = value; }
		}

		/// <summary>
		/// Gets/sets the position of the item in its collection; setting it moves the item.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public int Index
		{
			get { return _collection == null ? -1 : _collection.IndexOf(this); }
			set
			{
				if (_collection == null || value == Index || value < 0 || value >= _collection.Count) return;
				Collection c = _collection;
				c.Remove(this);
				c.Insert(value, this);
			}
		}
	}
}
