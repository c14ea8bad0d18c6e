using System;
using System.Collections;
using Welririx.Core;
using Welririx.Data;

namespace Welririx.Core.Business
{
	/// <summary>Marks the property that holds a component's stored key.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class KeyAttribute : Attribute
	{
		/// <summary>Classes that name the same sequence take their keys from it, so a key is one of them only.</summary>
		public string Sequence { get; set; }
	}

	/// <summary>Marks a property that refers to a component stored on its own: only its key is stored with the owner.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ReferenceAttribute : Attribute {}

	/// <summary>Marks a public property that is not stored.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class NotStoredAttribute : Attribute {}

	public interface IComponent
	{
		bool AutoLoad { get; set; }
		bool ProcessCollectionsRecursively { get; set; }
		Result LoadByKey();
		Result LoadByID();
		Result Load();
		Result Load(Welririx.Core.Data.DBOperativeCollection conditions);
		Result Load(Welririx.Core.Data.DBOperativeCollection classes, Welririx.Core.Data.DBOperativeCollection conditions);
		void Clear();
		Result Save();
		Result Add();
		Result Update();
		Result Delete();
		Result BeginTransaction(string name = null);
		Result CommitTransaction(string name = null);
		Result RollBackTransaction(string name = null);
	}

	/// <summary>
	/// Base of every stored component: the one mapper (<see cref="ComponentStore"/>) keeps it in a
	/// table named after its class, a column per stored property.
	/// </summary>
	public abstract class BusinessComponent : IComponent
	{
		/// <summary>A component's texts start empty, not null.</summary>
		protected BusinessComponent()
		{
			foreach (System.Reflection.PropertyInfo p in GetType().GetProperties())
				if (p.PropertyType == typeof(string) && p.CanWrite && p.GetIndexParameters().Length == 0)
					p.SetValue(this, "", null);
		}

		[NotStored] public bool AutoLoad { get; set; }
		[NotStored] public bool ProcessCollectionsRecursively { get; set; }
		[NotStored] public object CurrentUser { get; set; }

		public virtual Result LoadByKey()
		{ return ComponentStore.LoadByKey(this); }

		/// <summary>Loads by the component's ID property.</summary>
		public virtual Result LoadByID()
		{ return ComponentStore.LoadWhere(this, "ID", ComponentStore.GetValue(this, "ID")); }

		/// <summary>Loads by the key when it is set, else the first stored component whose values equal every value set here.</summary>
		public virtual Result Load()
		{ return ComponentStore.KeyProperty(GetType()).GetValue(this, null).Equals(0) ? ComponentStore.LoadByExample(this) : LoadByKey(); }

		/// <summary>Loads the first stored component of the class the first list names that meets every condition of the second.</summary>
		public Result Load(Welririx.Core.Data.DBOperativeCollection classes, Welririx.Core.Data.DBOperativeCollection conditions)
		{ return Load(conditions); }

		/// <summary>Loads the first stored component of this class that meets every condition.</summary>
		public virtual Result Load(Welririx.Core.Data.DBOperativeCollection conditions)
		{
			foreach (object candidate in ComponentStore.Find<object>(GetType(), null))
				if (conditions.TrueForAll(delegate(Welririx.Core.Data.IDOperative condition) { return condition.Matches(candidate); }))
					return ComponentStore.Copy(candidate, this, true);
			return Result.NoDataFound;
		}

		public virtual Result Save()
		{ return ComponentStore.Save(this); }

		/// <summary>When another component refers to this one, finds its key: one given by its values only loads by them.</summary>
		public virtual Result ResolveReference()
		{ return ComponentStore.KeyProperty(GetType()).GetValue(this, null).Equals(0) ? Load() : Result.Success; }

		/// <summary>Empties the component: its key and every stored value.</summary>
		public void Clear()
		{ ComponentStore.Copy(Activator.CreateInstance(GetType()), this, true); }

		private string m_clean;

		/// <summary>What the component holds now counts as unchanged.</summary>
		public void SetClean()
		{ m_clean = ComponentStore.Snapshot(this); }

		/// <summary>Counts the component as changed whatever it holds.</summary>
		public void SetDirty()
		{ m_clean = null; }

		/// <summary>True when the component holds other values than when SetClean last ran.</summary>
		public bool IsDirty()
		{ return m_clean != ComponentStore.Snapshot(this); }

		/// <summary>Stores the component as a new one.</summary>
		public virtual Result Add()
		{
			ComponentStore.KeyProperty(GetType()).SetValue(this, 0, null);
			return Save();
		}

		public virtual Result Update()
		{ return Save(); }

		public virtual Result Delete()
		{ return ComponentStore.Delete(this); }

		/// <summary>What the component stores until the transaction ends is stored together, or not at all.</summary>
		public Result BeginTransaction(string name = null)
		{ return ComponentStore.BeginTransaction(); }

		public Result CommitTransaction(string name = null)
		{ return ComponentStore.EndTransaction(true); }

		public Result RollBackTransaction(string name = null)
		{ return ComponentStore.EndTransaction(false); }

		/// <summary>Copies the stored values of another component of the same class, with or without the keys.</summary>
		public virtual Result CopyFrom(object source, bool withKeys)
		{ return ComponentStore.Copy(source, this, withKeys); }
	}

	/// <summary>Creates components by moniker, their full class name.</summary>
	public static class ComponentFactory
	{
		private static readonly Hashtable m_types = new Hashtable();

		public static Type FindType(string moniker)
		{
			lock (m_types)
			{
				Type type = (Type)m_types[moniker];
				if (type == null)
				{
					foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
					{
						type = assembly.GetType(moniker, false);
						if (type != null) break;
					}
					if (type == null)
						throw new TypeLoadException("No class for moniker " + moniker);
					m_types[moniker] = type;
				}
				return type;
			}
		}

		public static object NewComponent(string moniker, object currentUser)
		{
			object component = Activator.CreateInstance(FindType(moniker));
			BusinessComponent business = component as BusinessComponent;
			if (business != null)
			{
				business.AutoLoad = true;
				business.CurrentUser = currentUser;
			}
			return component;
		}
	}

	/// <summary>The components an applet works on, each under an id that bindings start with.</summary>
	public class ComponentList
	{
		private readonly Hashtable m_items = new Hashtable();

		/// <summary>Adds a new component of the class the moniker names.</summary>
		public Result Add(string moniker, string id)
		{ return Add(ComponentFactory.NewComponent(moniker, null), id); }

		public Result Add(object component, string id)
		{
			m_items[id] = component;
			return Result.Success;
		}

		public object GetByID(string id)
		{ return id == null ? null : m_items[id]; }

		public Result RemoveByID(string id)
		{
			m_items.Remove(id);
			return Result.Success;
		}
	}
}
