using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The components of one class that belong to an owner, each holding the owner's key in a
	/// property of the same name; read from the store when first used and saved with the owner.
	/// </summary>
	public class ComponentCollection : IEnumerable
	{
		private readonly string m_moniker;
		private readonly string m_ownerKeyName;
		private readonly Func<int> m_ownerKey;
		private List<object> m_items;
		private readonly List<object> m_removed = new List<object>();

		public ComponentCollection(string moniker, string ownerKeyName, Func<int> ownerKey)
		{
			m_moniker = moniker;
			m_ownerKeyName = ownerKeyName;
			m_ownerKey = ownerKey;
		}

		private List<object> Items
		{
			get
			{
				if (m_items == null)
				{
					int key = m_ownerKey();
					m_items = key > 0 ? ComponentStore.Find<object>(ComponentFactory.FindType(m_moniker), new[] { new KeyValuePair<string, object>(m_ownerKeyName, key) }) : new List<object>();
				}
				return m_items;
			}
		}

		public int Count { get { return Items.Count; } }
		public object this[int index] { get { return Items[index]; } }
		public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }

		/// <summary>A new component of the collection's class, not yet added.</summary>
		public object NewItem()
		{ return ComponentFactory.NewComponent(m_moniker, null); }

		public Result Add(object item)
		{
			Items.Add(item);
			return Result.Success;
		}

		public Result Remove(object item)
		{
			if (Items.Remove(item)) m_removed.Add(item);
			return Result.Success;
		}

		/// <summary>Stores every component under the owner's key and deletes the removed ones.</summary>
		public Result Save()
		{
			Result rc = Result.Success;
			foreach (object item in m_removed)
				rc += ComponentStore.Delete(item);
			m_removed.Clear();
			if (m_items == null) return rc;
			foreach (BusinessComponent item in m_items)
			{
				item.GetType().GetProperty(m_ownerKeyName).SetValue(item, m_ownerKey(), null);
				rc += item.Save();
			}
			return rc;
		}

		/// <summary>Forgets what was read, so the next use reads the owner's components again.</summary>
		public void Reset()
		{
			m_items = null;
			m_removed.Clear();
		}
	}
}
