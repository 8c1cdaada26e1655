// Stand-in for the engine's data model (FrooxEngine core, not in this repository): workers,
// components, slots and worlds, with just the behaviour the bindings and the example host use.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.UIX;

namespace FrooxEngine
{
	public partial interface IWorldElement
	{
		string Name { get; }
	}

	public partial interface IWorker : IWorldElement
	{
	}

	public abstract partial class Worker : IWorker
	{
		private bool _initialized;

		public virtual string Name => GetType().Name;

		public World World { get; internal set; }

		/// <summary>Creates the sync members once and hands each the worker that owns it.</summary>
		public void InitializeWorker()
		{
			if (_initialized) return;
			_initialized = true;
			InitializeSyncMembers();
			for (Type t = GetType(); t != null; t = t.BaseType)
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (field.GetValue(this) is SyncElement element && element.Worker == null)
						element.Attach(this, field.Name);
		}

		protected virtual void InitializeSyncMembers()
		{
		}

		public virtual ISyncMember GetSyncMember(int index)
		{
			throw new ArgumentOutOfRangeException(nameof(index));
		}

		protected virtual void OnChanges()
		{
		}

		/// <summary>Loads each sync member whose field name is a key of the saved node.</summary>
		public virtual void Load(DataTreeDictionary node, LoadControl control)
		{
			for (Type t = GetType(); t != null; t = t.BaseType)
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (field.GetValue(this) is SyncElement element && node.ContainsKey(field.Name))
						element.Load(node[field.Name], control);
		}

		/// <summary>
		/// This stub only writes the worker's Name as a single text line, whereas FrooxEngine's
		/// inspector also builds an editor for each sync member.
		/// </summary>
		public virtual void BuildInspectorUI(UIBuilder ui)
		{
			ui.Text(Name);
		}

		/// <summary>
		/// The task starts at once on the caller's thread and runs synchronously up to its first
		/// await, whereas in FrooxEngine StartTask schedules it on the world's own synchronization
		/// context.
		/// </summary>
		public Task StartTask(Func<Task> task) => task();

		/// <summary>A changed sync member queues its worker; the world runs OnChanges at its next update.</summary>
		internal void SyncMemberChanged() => World?.MarkChanged(this);

		internal void RunChanges() => OnChanges();
	}

	public abstract partial class ComponentBase<C> : Worker where C : ComponentBase<C>
	{
		public Sync<bool> persistent;
		public Sync<int> updateOrder;
		public Sync<bool> EnabledField;

		public Slot Slot { get; internal set; }

		public bool Enabled
		{
			get => EnabledField.Value;
			set => EnabledField.Value = value;
		}

		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				default: throw new ArgumentOutOfRangeException(nameof(index));
			}
		}

		protected override void InitializeSyncMembers()
		{
			persistent = new Sync<bool>();
			updateOrder = new Sync<int>();
			EnabledField = new Sync<bool>();
		}

		internal void OnAttached()
		{
			persistent.SetValueSilently(true);
			EnabledField.SetValueSilently(true);
			OnAttach();
			OnAwake();
		}

		protected virtual void OnAttach()
		{
		}

		protected virtual void OnAwake()
		{
		}

		protected virtual void OnDestroying()
		{
		}

		public bool IsDestroyed { get; private set; }

		public void Destroy()
		{
			if (IsDestroyed) return;
			OnDestroying();
			IsDestroyed = true;
			Slot?.RemoveComponent((Component)(object)this);
		}
	}

	public abstract partial class Component : ComponentBase<Component>
	{
	}

	public partial class World
	{
		private readonly List<Worker> _changed = new List<Worker>();

		public Slot RootSlot { get; }

		internal void MarkChanged(Worker worker)
		{
			if (!_changed.Contains(worker)) _changed.Add(worker);
		}

		/// <summary>Runs OnChanges once for each worker whose sync members changed since the last update.</summary>
		public void RunUpdates()
		{
			while (_changed.Count > 0)
			{
				Worker[] changed = _changed.ToArray();
				_changed.Clear();
				foreach (Worker worker in changed) worker.RunChanges();
			}
		}

		public World()
		{
			RootSlot = new Slot(this, null, "Root");
		}

		public Slot AddSlot(string name = "Slot") => RootSlot.AddSlot(name);
	}

	public partial class Slot : IWorldElement
	{
		private readonly List<Slot> _children = new List<Slot>();
		private readonly List<Component> _components = new List<Component>();

		internal Slot(World world, Slot parent, string name)
		{
			World = world;
			Parent = parent;
			Name = name;
		}

		public World World { get; }
		public Slot Parent { get; private set; }
		public string Name { get; set; }
		public bool IsDestroyed { get; private set; }
		public IReadOnlyList<Slot> Children => _children;
		public IReadOnlyList<Component> Components => _components;

		public Slot AddSlot(string name = "Slot")
		{
			Slot child = new Slot(World, this, name);
			_children.Add(child);
			return child;
		}

		public T AttachComponent<T>() where T : Component, new() => AttachNewComponent<T>(null);

		public T GetComponent<T>() where T : class
		{
			foreach (Component component in _components)
				if (component is T typed) return typed;
			return null;
		}

		internal void RemoveComponent(Component component) => _components.Remove(component);

		public void Destroy()
		{
			if (IsDestroyed) return;
			foreach (Component component in _components.ToArray()) component.Destroy();
			foreach (Slot child in _children.ToArray()) child.Destroy();
			IsDestroyed = true;
			Parent?._children.Remove(this);
		}
	}
}
