using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	[GroupingAttribute("Core.Operators.MultiNOR")]
	[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	public class NOR_Multi_Bool3 : ValueFunctionNode<ExecutionContext, bool3>
	{
		public SyncRefList<INodeValueOutput<bool3>> Operands;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool3();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool3));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputListCount => base.NodeInputListCount + 1;

		protected override ISyncList GetInputListInternal(ref int index)
		{
			ISyncList inputListInternal = base.GetInputListInternal(ref index);
			if (inputListInternal != null)
			{
				return inputListInternal;
			}
			if (index == 0)
			{
				return Operands;
			}
			index--;
			return null;
		}

		public override string NodeName => "NOR";

		public NOR_Multi_Bool3()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Operands = new SyncRefList<INodeValueOutput<bool3>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Operands, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static NOR_Multi_Bool3 __New()
		{
			return new NOR_Multi_Bool3();
		}
	}
	[GroupingAttribute("Core.Operators.MultiNOR")]
	[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	public class NOR_Multi_Bool4 : ValueFunctionNode<ExecutionContext, bool4>
	{
		public SyncRefList<INodeValueOutput<bool4>> Operands;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool4();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Bool4));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputListCount => base.NodeInputListCount + 1;

		protected override ISyncList GetInputListInternal(ref int index)
		{
			ISyncList inputListInternal = base.GetInputListInternal(ref index);
			if (inputListInternal != null)
			{
				return inputListInternal;
			}
			if (index == 0)
			{
				return Operands;
			}
			index--;
			return null;
		}

		public override string NodeName => "NOR";

		public NOR_Multi_Bool4()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Operands = new SyncRefList<INodeValueOutput<bool4>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Operands, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static NOR_Multi_Bool4 __New()
		{
			return new NOR_Multi_Bool4();
		}
	}
	[GroupingAttribute("Core.Operators.MultiNOR")]
	[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	public class NOR_Multi_Int : ValueFunctionNode<ExecutionContext, int>
	{
		public SyncRefList<INodeValueOutput<int>> Operands;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputListCount => base.NodeInputListCount + 1;

		protected override ISyncList GetInputListInternal(ref int index)
		{
			ISyncList inputListInternal = base.GetInputListInternal(ref index);
			if (inputListInternal != null)
			{
				return inputListInternal;
			}
			if (index == 0)
			{
				return Operands;
			}
			index--;
			return null;
		}

		public override string NodeName => "NOR";

		public NOR_Multi_Int()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Operands = new SyncRefList<INodeValueOutput<int>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Operands, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static NOR_Multi_Int __New()
		{
			return new NOR_Multi_Int();
		}
	}
	[GroupingAttribute("Core.Operators.MultiNOR")]
	[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	public class NOR_Multi_Int2 : ValueFunctionNode<ExecutionContext, int2>
	{
		public SyncRefList<INodeValueOutput<int2>> Operands;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int2 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int2();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int2 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int2));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputListCount => base.NodeInputListCount + 1;

		protected override ISyncList GetInputListInternal(ref int index)
		{
			ISyncList inputListInternal = base.GetInputListInternal(ref index);
			if (inputListInternal != null)
			{
				return inputListInternal;
			}
			if (index == 0)
			{
				return Operands;
			}
			index--;
			return null;
		}

		public override string NodeName => "NOR";

		public NOR_Multi_Int2()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Operands = new SyncRefList<INodeValueOutput<int2>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Operands, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static NOR_Multi_Int2 __New()
		{
			return new NOR_Multi_Int2();
		}
	}
	[GroupingAttribute("Core.Operators.MultiNOR")]
	[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	public class NOR_Multi_Int3 : ValueFunctionNode<ExecutionContext, int3>
	{
		public SyncRefList<INodeValueOutput<int3>> Operands;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int3();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int3));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputListCount => base.NodeInputListCount + 1;

		protected override ISyncList GetInputListInternal(ref int index)
		{
			ISyncList inputListInternal = base.GetInputListInternal(ref index);
			if (inputListInternal != null)
			{
				return inputListInternal;
			}
			if (index == 0)
			{
				return Operands;
			}
			index--;
			return null;
		}

		public override string NodeName => "NOR";

		public NOR_Multi_Int3()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Operands = new SyncRefList<INodeValueOutput<int3>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Operands, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static NOR_Multi_Int3 __New()
		{
			return new NOR_Multi_Int3();
		}
	}
	[GroupingAttribute("Core.Operators.MultiNOR")]
	[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	public class NOR_Multi_Int4 : ValueFunctionNode<ExecutionContext, int4>
	{
		public SyncRefList<INodeValueOutput<int4>> Operands;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int4);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int4 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int4();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int4 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Int4));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputListCount => base.NodeInputListCount + 1;

		protected override ISyncList GetInputListInternal(ref int index)
		{
			ISyncList inputListInternal = base.GetInputListInternal(ref index);
			if (inputListInternal != null)
			{
				return inputListInternal;
			}
			if (index == 0)
			{
				return Operands;
			}
			index--;
			return null;
		}

		public override string NodeName => "NOR";

		public NOR_Multi_Int4()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Operands = new SyncRefList<INodeValueOutput<int4>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Operands, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static NOR_Multi_Int4 __New()
		{
			return new NOR_Multi_Int4();
		}
	}
	[GroupingAttribute("Core.Operators.MultiNOR")]
	[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	public class NOR_Multi_Long : ValueFunctionNode<ExecutionContext, long>
	{
		public SyncRefList<INodeValueOutput<long>> Operands;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputListCount => base.NodeInputListCount + 1;

		protected override ISyncList GetInputListInternal(ref int index)
		{
			ISyncList inputListInternal = base.GetInputListInternal(ref index);
			if (inputListInternal != null)
			{
				return inputListInternal;
			}
			if (index == 0)
			{
				return Operands;
			}
			index--;
			return null;
		}

		public override string NodeName => "NOR";

		public NOR_Multi_Long()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Operands = new SyncRefList<INodeValueOutput<long>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Operands, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static NOR_Multi_Long __New()
		{
			return new NOR_Multi_Long();
		}
	}
	[GroupingAttribute("Core.Operators.MultiNOR")]
	[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	public class NOR_Multi_Long2 : ValueFunctionNode<ExecutionContext, long2>
	{
		public SyncRefList<INodeValueOutput<long2>> Operands;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long2);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long2 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long2();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long2 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long2));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputListCount => base.NodeInputListCount + 1;

		protected override ISyncList GetInputListInternal(ref int index)
		{
			ISyncList inputListInternal = base.GetInputListInternal(ref index);
			if (inputListInternal != null)
			{
				return inputListInternal;
			}
			if (index == 0)
			{
				return Operands;
			}
			index--;
			return null;
		}

		public override string NodeName => "NOR";

		public NOR_Multi_Long2()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Operands = new SyncRefList<INodeValueOutput<long2>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Operands, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static NOR_Multi_Long2 __New()
		{
			return new NOR_Multi_Long2();
		}
	}
	[GroupingAttribute("Core.Operators.MultiNOR")]
	[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
	public class NOR_Multi_Long3 : ValueFunctionNode<ExecutionContext, long3>
	{
		public SyncRefList<INodeValueOutput<long3>> Operands;

		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long3);

		public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long3 TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long3();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long3 typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long3));
		}

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		public override int NodeInputListCount => base.NodeInputListCount + 1;

		protected override ISyncList GetInputListInternal(ref int index)
		{
			ISyncList inputListInternal = base.GetInputListInternal(ref index);
			if (inputListInternal != null)
			{
				return inputListInternal;
			}
			if (index == 0)
			{
				return Operands;
			}
			index--;
			return null;
		}

		public override string NodeName => "NOR";

		public NOR_Multi_Long3()
		{
		}

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Operands = new SyncRefList<INodeValueOutput<long3>>();
		}

		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Operands, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}

		public static NOR_Multi_Long3 __New()
		{
			return new NOR_Multi_Long3();
		}
	}
}
