// Stand-in for engine types (FrooxEngine core, not in this repository) that the flow and core bindings use:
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
