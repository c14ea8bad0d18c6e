using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Data;

namespace Welririx.Core.Business
{
	/// <summary>What can be read again from the store.</summary>
	public interface IReadOnlyComponent
	{
		Result Load();
	}

	/// <summary>
	/// The components of one class that belong to an owner, each holding the owner's key in a
	/// property (the key itself, or a reference to the owner); read from the store when first used
	/// and saved with the owner.
	/// </summary>
	public class ComponentCollection : IEnumerable, IReadOnlyComponent
	{
		private readonly string m_moniker;
		private readonly string m_ownerKeyName;
		private Func<int> m_ownerKey;
		private List<object> m_items;
		private readonly List<object> m_removed = new List<object>();

		public ComponentCollection(string moniker, string ownerKeyName, Func<int> ownerKey)
		{
			m_moniker = moniker ?? GetType().FullName.Substring(0, GetType().FullName.Length - "Collection".Length);
			m_ownerKeyName = ownerKeyName;
			m_ownerKey = ownerKey;
		}

		protected void SetOwner(Func<int> ownerKey)
		{ m_ownerKey = ownerKey; }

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

		/// <summary>Reads the owner's components again.</summary>
		public Result Load()
		{
			Reset();
			return Count == 0 ? Result.NoDataFound : Result.Success;
		}

		/// <summary>
		/// Stores every component under the owner's key (a reference to the owner keeps only the key) and deletes the removed ones.
		/// A component it refers to by values only that has the same owner (a luminaire's bracket) is looked up under this owner.
		/// </summary>
		public Result Save()
		{
			Result rc = Result.Success;
			foreach (BusinessComponent item in m_removed)
				rc += item.Delete();
			m_removed.Clear();
			if (m_items == null) return rc;
			foreach (BusinessComponent item in m_items)
			{
				System.Reflection.PropertyInfo owner = item.GetType().GetProperty(m_ownerKeyName);
				object reference = owner.GetValue(item, null);
				if (reference is BusinessComponent)
				{
					((BusinessComponent)reference).Clear();
					ComponentStore.KeyProperty(reference.GetType()).SetValue(reference, m_ownerKey(), null);
					foreach (System.Reflection.PropertyInfo p in ComponentStore.StoredProperties(item.GetType()))
					{
						System.Reflection.PropertyInfo sameOwner = p.PropertyType.GetProperty(m_ownerKeyName);
						object target = p.GetValue(item, null);
						if (p != owner && sameOwner != null && sameOwner.PropertyType == owner.PropertyType && target != null
							&& ComponentStore.KeyProperty(p.PropertyType).GetValue(target, null).Equals(0))
							ComponentStore.Copy(reference, sameOwner.GetValue(target, null), true);
					}
				}
				else
					owner.SetValue(item, m_ownerKey(), null);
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

	/// <summary>
	/// The components of one class that belong to an owner whose key the applet sets (OwnerKey);
	/// the class is the collection's own name without "Collection".
	/// </summary>
	public abstract class OwnedComponentCollection : ComponentCollection
	{
		private int m_owner;

		protected OwnedComponentCollection(string ownerKeyName) : base(null, ownerKeyName, null)
		{ SetOwner(delegate { return m_owner; }); }

		/// <summary>The owner's key; setting it reads the owner's components again.</summary>
		public int OwnerKey
		{
			get { return m_owner; }
			set { m_owner = value; Reset(); }
		}
	}

	/// <summary>
	/// The stored components of one class that meet the collection's filters: each public property
	/// a subclass declares is a filter on the component's property of the same name (its key, for
	/// a referenced component); a filter left at zero or empty filters nothing.
	/// </summary>
	public abstract class ComponentFilterCollection : IEnumerable, IReadOnlyComponent
	{
		private List<object> m_items = new List<object>();

		/// <summary>The moniker of the components listed: the collection's own name without "Collection".</summary>
		protected virtual string ItemMoniker
		{ get { return GetType().FullName.Substring(0, GetType().FullName.Length - "Collection".Length); } }

		public int Count { get { return m_items.Count; } }
		public object this[int index] { get { return m_items[index]; } }
		public IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }

		public Result Load()
		{
			m_items = ComponentStore.Find<object>(ComponentFactory.FindType(ItemMoniker), null);
			foreach (System.Reflection.PropertyInfo filter in GetType().GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
			{
				if (filter.DeclaringType == typeof(ComponentFilterCollection)) continue;
				string wanted = Converter.ToText(filter.GetValue(this, null));
				if (wanted.Length == 0 || wanted == "0") continue;
				m_items.RemoveAll(delegate(object item)
				{
					object value = ComponentStore.GetValue(item, filter.Name);
					if (value is BusinessComponent) value = ComponentStore.KeyProperty(value.GetType()).GetValue(value, null);
					return Converter.ToText(value) != wanted;
				});
			}
			return m_items.Count == 0 ? Result.NoDataFound : Result.Success;
		}
	}
}
