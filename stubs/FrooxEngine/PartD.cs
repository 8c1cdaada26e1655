// Stand-in for engine types (FrooxEngine core, not in this repository) that part D's bindings use:
// global values and their proxies, variables, drives, lists of sync elements and the engine-side
// proxy components of the runtime nodes.
using System;
using System.Collections;
using System.Collections.Generic;

namespace FrooxEngine
{
	/// <summary>A drive: a reference to a field that the driving component writes.</summary>
	public partial class FieldDrive<T> : SyncRef<IField<T>>
	{
		public bool IsLinkValid => Target != null;
	}

	/// <summary>A list of sync elements that the list creates itself.</summary>
	public partial class SyncList<T> : SyncElement, ISyncList, IEnumerable<T> where T : SyncElement, new()
	{
		private readonly List<T> _elements = new List<T>();

		public int Count => _elements.Count;

		public T this[int index] => _elements[index];

		public T Add()
		{
			T element = new T();
			_elements.Add(element);
			MarkChanged();
			return element;
		}

		public ISyncMember GetElement(int index) => _elements[index];

		public IEnumerator<T> GetEnumerator() => _elements.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public partial class SyncField<T> : Sync<T>
	{
	}

	/// <summary>The holder of components (the slot).</summary>
	public abstract partial class ContainerWorker<C> where C : ComponentBase<C>
	{
	}

	public partial class Slot : ContainerWorker<Component>
	{
		/// <summary>Attaches a new component and hands it to beforeAttach before its OnAttach runs.</summary>
		internal T AttachComponentWith<T>(Action<T> beforeAttach) where T : Component, new()
		{
			T component = new T();
			component.World = World;
			component.Slot = this;
			component.InitializeWorker();
			beforeAttach?.Invoke(component);
			_components.Add(component);
			component.OnAttached();
			return component;
		}
	}

	public static partial class ContainerWorkerExtensions
	{
		public static T AttachComponent<T>(this ContainerWorker<Component> container, bool runOnAttachBehavior, Action<T> beforeAttach = null) where T : Component, new()
			=> ((Slot)container).AttachComponentWith(beforeAttach);
	}
}

namespace FrooxEngine.ProtoFlux
{
	public partial interface IGlobalValueProxy : IWorldElement
	{
		Type ValueType { get; }
	}

	public partial interface IGlobalValueProxy<T> : IGlobalValueProxy
	{
		T Value { get; }
	}

	/// <summary>A node that writes to a global value through an untyped proxy.</summary>
	public partial interface IGlobalRefWrite
	{
		IGlobalValueProxy GlobalProxy { get; set; }
	}

	/// <summary>A node that is told when its group is packed or unpacked.</summary>
	public partial interface IProtoFluxNodePackUnpackListener
	{
		void PackStateChanged(bool isPacked);
	}

	/// <summary>The engine side of a variable node: what a variable reference links to.</summary>
	public partial interface IVariable<C, T> : IWorldElement
	{
	}

	/// <summary>A component holding one value that global references of nodes read.</summary>
	public partial class GlobalValue<T> : Component, IGlobalValueProxy<T>
	{
		public SyncField<T> Value;

		T IGlobalValueProxy<T>.Value => Value.Value;

		public Type ValueType => typeof(T);

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Value = new SyncField<T>();
		}
	}

	public partial class ProtoFluxEngineProxy
	{
		/// <summary>The node this proxy serves.</summary>
		public SyncRef<IProtoFluxNode> Node;

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Node = new SyncRef<IProtoFluxNode>();
		}
	}
}

namespace FrooxEngine
{
	public abstract partial class Worker
	{
		private RefID _referenceID;

		/// <summary>The id of this worker; saved references name it.</summary>
		public RefID ReferenceID => _referenceID.Element == null ? _referenceID = RefID.Next(this) : _referenceID;

		/// <summary>Hook a worker overrides to adjust saved data of older versions while it loads.</summary>
		protected virtual void OnLoading(Elements.Core.DataTreeNode node, LoadControl control)
		{
		}

		public void Load(Elements.Core.DataTreeNode node, LoadControl control)
		{
			if (node is Elements.Core.DataTreeDictionary dictionary) Load(dictionary, control);
		}

		/// <summary>Loads the sync members whose field name is a key of the saved node and passes the filter.</summary>
		public void Load(Elements.Core.DataTreeDictionary node, LoadControl control, Predicate<string> filter)
		{
			for (Type t = GetType(); t != null; t = t.BaseType)
				foreach (System.Reflection.FieldInfo field in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
					if (field.GetValue(this) is SyncElement element && node.ContainsKey(field.Name) && filter(field.Name))
						element.Load(node[field.Name], control);
		}
	}

	/// <summary>The id of a world element.</summary>
	public partial struct RefID
	{
		private static ulong _last;

		public ulong Value { get; private set; }
		internal IWorldElement Element { get; private set; }

		internal static RefID Next(IWorldElement element) => new RefID { Value = ++_last, Element = element };

		public override string ToString() => "ID" + Value.ToString("X");
	}

	public partial class LoadControl
	{
		/// <summary>Makes the element with this id the one that a saved id (the value of the node) stands for.</summary>
		public void AssociateReference(RefID id, Elements.Core.DataTreeNode node, bool isLegacy = false)
		{
			if (node is Elements.Core.DataTreeValue value && value.Value != null) RegisterElement(value.Value, id.Element);
		}
	}
}

namespace FrooxEngine
{
	public partial class Slot
	{
		private Sync<string> _nameField;

		/// <summary>The slot's name as a field (for editors); it starts with the name the slot has when first asked.</summary>
		public Sync<string> Name_Field
		{
			get
			{
				if (_nameField == null)
				{
					_nameField = new Sync<string>();
					_nameField.Value = Name;
				}
				return _nameField;
			}
		}
	}
}

namespace FrooxEngine.ProtoFlux
{
	public abstract partial class ProtoFluxNode
	{
		public System.Collections.Generic.IEnumerable<ISyncRef> AllImpulses
		{
			get
			{
				for (int i = 0; i < NodeImpulseCount; i++) yield return GetImpulse(i);
			}
		}
	}

	public partial class ProtoFluxNodeGroup
	{
		/// <summary>The nodes of the group: every node on a slot of the node's world.</summary>
		public System.Collections.Generic.IEnumerable<ProtoFluxNode> Nodes
		{
			get
			{
				if (_node.World == null) yield break;
				System.Collections.Generic.Stack<Slot> slots = new System.Collections.Generic.Stack<Slot>();
				slots.Push(_node.World.RootSlot);
				while (slots.Count > 0)
				{
					Slot slot = slots.Pop();
					foreach (Component component in slot.Components)
						if (component is ProtoFluxNode node) yield return node;
					foreach (Slot child in slot.Children) slots.Push(child);
				}
			}
		}
	}
}
