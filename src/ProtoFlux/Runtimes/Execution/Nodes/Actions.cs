/*
 * Defines engine-side wrapper components for execution-runtime nodes: a value multiplexer, value
 * write and write-latch actions, an indirect write, a while loop and a current-culture function.
 * Each wrapper holds its ports as sync members. It creates exactly one runtime node of its
 * matching type through Instantiate, or binds an existing one through AssociateInstanceInternal,
 * and drops it with ClearInstance. Ports are found by flat index: each GetXInternal asks its base
 * first, then answers from its own slots, and on a miss subtracts its own slot count.
 * GetSyncMember numbers the three inherited members first, then base-class fields, then this
 * class's own fields.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Common;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

#pragma warning disable 1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes
{
	/// <summary>
	/// Wraps the runtime multiplex node with a variable-length list of T value inputs, an int Index
	/// input, and two outputs: Output of type T and InputCount of type int.
	/// </summary>
	[GenericTypes( GenericTypesAttribute.Group.Write )]
	[Category( "ProtoFlux/Runtimes/Execution/Nodes/Utility" )]
	[Grouping("Core.Multiplex")]
	public class ValueMultiplex<T> : VoidNode<ExecutionContext> where T : unmanaged
	{
		/// <summary>
		/// Reported as this class's only input list, at local list slot 0. Each entry references
		/// another node's value output of type T.
		/// </summary>
		public SyncRefList<INodeValueOutput<T>> Inputs;
		/// <summary>
		/// Index is the only plain input this class adds, so NodeInputCount grows by exactly 1.
		/// </summary>
		public SyncRef<INodeValueOutput<int>> Index;
		public NodeValueOutput<T> Output;
		public NodeValueOutput<int> InputCount;
			/// <summary>
			/// Names the runtime node type this wrapper stands for. Instantiate creates that exact
			/// closed generic type, and AssociateInstanceInternal accepts only it.
			/// </summary>
			public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueMultiplex<T>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.ValueMultiplex<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Creates the runtime node at most once per wrapper. A second call while TypedNodeInstance is
	/// set throws, so ClearInstance has to run first. The result is cast with as, so a type
	/// argument N the node does not implement returns null even though the node stays stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if(TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.ValueMultiplex<T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueMultiplex<T>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any other node type is rejected with ArgumentException before TypedNodeInstance is
		// touched, so a failed bind keeps the previous instance. Unlike Instantiate, an existing
		// instance is replaced rather than refused.
		if(node is not global::ProtoFlux.Runtimes.Execution.Nodes.ValueMultiplex<T> typedNode)
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueMultiplex<T>)}");
		TypedNodeInstance = typedNode;
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	/// <summary>
	/// These counts have to match the cases in GetInputInternal, GetInputListInternal and
	/// GetOutputInternal: one input, one input list and two outputs added on top of the base.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount+1;
	public override int NodeInputListCount => base.NodeInputListCount+1;
	public override int NodeOutputCount => base.NodeOutputCount+2;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first. On a miss it has reduced index past them, in the
		// same way the default branch here does, so case 0 means the first input this class adds.
		ISyncRef base_result = base.GetInputInternal(ref index);
		if(base_result != null) 
			return base_result;
		switch(index)
		{
			case 0:
				return this.Index;
			default:
				// Shifts the index past this class's single input so a derived resolver starts at
				// 0; for example, an incoming 3 leaves as 2.
				index -= 1;
				return null;
		}


	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput base_result = base.GetOutputInternal(ref index);
		if(base_result != null) 
			return base_result;
		// Output is local slot 0 and InputCount is slot 1. Any higher index leaves reduced by 2,
		// so 5 becomes 3.
		switch(index)
		{
			case 0:
				return this.Output;
			case 1:
				return this.InputCount;
			default:
				index -= 2;
				return null;
		}


	}
	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList base_result = base.GetInputListInternal(ref index);
		if(base_result != null) 
			return base_result;
		// Inputs is the only list slot here, so local list index 0 maps to it and anything else is
		// reduced by 1.
		switch(index)
		{
			case 0:
				return this.Inputs;
			default:
				index -= 1;
				return null;
		}


	}
			public override string NodeName => "Multiplex";

			public ValueMultiplex()
			{
			}
			/// <summary>
			/// The base creates its members before this class creates its own port objects. Each
			/// field stays null until this runs.
			/// </summary>
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Inputs = new SyncRefList<INodeValueOutput<T>>();
				Index = new SyncRef<INodeValueOutput<int>>();
				Output = new NodeValueOutput<T>();
				InputCount = new NodeValueOutput<int>();
			}
			/// <summary>
			/// Indices 0 to 2 are the inherited persistent, updateOrder and EnabledField. Indices 3
			/// to 6 follow this class's field order. Any other index, negatives included, throws
			/// ArgumentOutOfRangeException.
			/// </summary>
			public override ISyncMember GetSyncMember(int index) => index switch{
					0 => persistent, 
					1 => updateOrder, 
					2 => EnabledField, 
					3 => Inputs, 
					4 => Index, 
					5 => Output, 
					6 => InputCount, 
					_ => throw new ArgumentOutOfRangeException()
				};

			/// <summary>
			/// Static factory that returns a fresh wrapper through the parameterless constructor,
			/// with no runtime node attached yet.
			/// </summary>
			public static ValueMultiplex<T> __New()
			{
				return new ValueMultiplex<T>();
			}
			}

	/// <summary>
	/// Abstract base for write actions. It adds two outgoing impulse slots, OnWritten and OnFail,
	/// and no inputs or references; derived classes supply the target and the value.
	/// </summary>
	[Category( "ProtoFlux/Runtimes/Execution/Nodes" )]
	public abstract class WriteBase<C,T> : ActionNode<C> where C : ExecutionContext
	{
		public SyncRef<INodeOperation> OnWritten;
		public SyncRef<INodeOperation> OnFail;
		/// <summary>
		/// Stays open over any context type C, unlike the wrappers further down that fix C to
		/// ExecutionContext.
		/// </summary>
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.WriteBase<C,T>);
			/// <summary>
			/// Adds two impulses to whatever ActionNode reports. This has to stay in step with the
			/// two cases in GetImpulseInternal.
			/// </summary>
			public override int NodeImpulseCount => base.NodeImpulseCount+2;
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef base_result = base.GetImpulseInternal(ref index);
		if(base_result != null) 
			return base_result;
		switch(index)
		{
			case 0:
				return this.OnWritten;
			case 1:
				return this.OnFail;
			default:
				// After OnWritten at local 0 and OnFail at local 1, the index is reduced by 2 for
				// derived impulse resolvers.
				index -= 2;
				return null;
		}


	}
			protected WriteBase()
			{
			}
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				OnWritten = new SyncRef<INodeOperation>();
				OnFail = new SyncRef<INodeOperation>();
			}
			}

	/// <summary>
	/// Closes ValueWrite&lt;C,T&gt; over ExecutionContext and adds no ports, so its port counts and
	/// sync member layout equal the parent's. Only the runtime node type changes.
	/// </summary>
	[GenericTypes( GenericTypesAttribute.Group.Write )]
	[Category( "ProtoFlux/Runtimes/Execution/Nodes/Actions" )]
	public class ValueWrite<T> : ValueWrite<ExecutionContext,T> where T : unmanaged
	{
			public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueWrite<T>);
	/// <summary>
	/// Declares its own TypedNodeInstance of the closed runtime type, which hides the inherited
	/// property. NodeInstance, Instantiate and ClearInstance here read and write only this one.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.ValueWrite<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if(TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.ValueWrite<T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueWrite<T>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if(node is not global::ProtoFlux.Runtimes.Execution.Nodes.ValueWrite<T> typedNode)
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueWrite<T>)}");
		TypedNodeInstance = typedNode;
	}
	public override void ClearInstance() => TypedNodeInstance = null;
			public override string NodeName => "Write";

			public ValueWrite()
			{
			}
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
			}
			/// <summary>
			/// OnWritten and OnFail come from WriteBase, and Variable and Value from the generic
			/// parent. Since no members are added, this list mirrors the parent's at 3 to 6.
			/// </summary>
			public override ISyncMember GetSyncMember(int index) => index switch{
					0 => persistent, 
					1 => updateOrder, 
					2 => EnabledField, 
					3 => OnWritten, 
					4 => OnFail, 
					5 => Variable, 
					6 => Value, 
					_ => throw new ArgumentOutOfRangeException()
				};

			public static ValueWrite<T> __New()
			{
				return new ValueWrite<T>();
			}
			}

	/// <summary>
	/// Abstract base for latch nodes. It exposes two operations other nodes can trigger, Set and
	/// Reset, and three outgoing impulses: OnSet, OnReset and OnFail.
	/// </summary>
	[Category( "ProtoFlux/Runtimes/Execution/Nodes" )]
	public abstract class WriteLatchBase<C,T> : VoidNode<C> where C : ExecutionContext
	{
		public SyncRef<INodeOperation> OnSet;
		public SyncRef<INodeOperation> OnReset;
		public SyncRef<INodeOperation> OnFail;
		/// <summary>
		/// Set and Reset are operations owned by this node and are counted by NodeOperationCount.
		/// The three SyncRef fields above only point at operations on other nodes and are counted
		/// as impulses.
		/// </summary>
		public SyncNodeOperation Set;
		public SyncNodeOperation Reset;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.WriteLatchBase<C,T>);
			/// <summary>
			/// Three impulses and two operations are added. Both numbers have to match the case
			/// counts in GetImpulseInternal and GetOperationInternal.
			/// </summary>
			public override int NodeImpulseCount => base.NodeImpulseCount+3;
		public override int NodeOperationCount => base.NodeOperationCount+2;
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef base_result = base.GetImpulseInternal(ref index);
		if(base_result != null) 
			return base_result;
		switch(index)
		{
			case 0:
				return this.OnSet;
			case 1:
				return this.OnReset;
			case 2:
				return this.OnFail;
			default:
				// OnSet, OnReset and OnFail occupy local impulse slots 0 to 2; a miss reduces the
				// index by 3, so 4 becomes 1.
				index -= 3;
				return null;
		}


	}
	protected override INodeOperation GetOperationInternal(ref int index)
	{
		INodeOperation base_result = base.GetOperationInternal(ref index);
		if(base_result != null) 
			return base_result;
		switch(index)
		{
			case 0:
				return this.Set;
			case 1:
				return this.Reset;
			default:
				// Set is local operation 0 and Reset is operation 1; higher indices are reduced by
				// 2 for derived classes.
				index -= 2;
				return null;
		}


	}
			protected WriteLatchBase()
			{
			}
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				OnSet = new SyncRef<INodeOperation>();
				OnReset = new SyncRef<INodeOperation>();
				OnFail = new SyncRef<INodeOperation>();
				Set = new SyncNodeOperation();
				Reset = new SyncNodeOperation();
			}
			}

	/// <summary>
	/// Concrete latch over any context C. It adds the variable being written as a reference and two
	/// value inputs, SetValue and ResetValue.
	/// </summary>
	[GenericTypes( GenericTypesAttribute.Group.Write )]
[Grouping("Core.WriteLatch")]

	[Category( "ProtoFlux/Runtimes/Execution/Nodes/Actions" )]
	public class ValueWriteLatch<C,T> : WriteLatchBase<C,T> where C : ExecutionContext where T : unmanaged
	{
		/// <summary>
		/// The write target is exposed as a reference, not an input. NodeReferenceCount grows by 1
		/// and GetReferenceInternal returns it at local slot 0.
		/// </summary>
		public SyncRef<IVariable<C,T>> Variable;
		/// <summary>
		/// SetValue is local input 0 and ResetValue is local input 1, which is why NodeInputCount
		/// grows by 2.
		/// </summary>
		public SyncRef<INodeValueOutput<T>> SetValue;
		public SyncRef<INodeValueOutput<T>> ResetValue;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueWriteLatch<C,T>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.ValueWriteLatch<C,T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if(TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.ValueWriteLatch<C,T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueWriteLatch<C,T>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if(node is not global::ProtoFlux.Runtimes.Execution.Nodes.ValueWriteLatch<C,T> typedNode)
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueWriteLatch<C,T>)}");
		TypedNodeInstance = typedNode;
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	public override int NodeInputCount => base.NodeInputCount+2;
	public override int NodeReferenceCount => base.NodeReferenceCount+1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef base_result = base.GetInputInternal(ref index);
		if(base_result != null) 
			return base_result;
		switch(index)
		{
			case 0:
				return this.SetValue;
			case 1:
				return this.ResetValue;
			default:
				index -= 2;
				return null;
		}


	}
	protected override ISyncRef GetReferenceInternal(ref int index)
	{
		ISyncRef base_result = base.GetReferenceInternal(ref index);
		if(base_result != null) 
			return base_result;
		switch(index)
		{
			case 0:
				return this.Variable;
			default:
				index -= 1;
				return null;
		}


	}
			public override string NodeName => "Write Latch";

			public ValueWriteLatch()
			{
			}
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Variable = new SyncRef<IVariable<C,T>>();
				SetValue = new SyncRef<INodeValueOutput<T>>();
				ResetValue = new SyncRef<INodeValueOutput<T>>();
			}
			/// <summary>
			/// WriteLatchBase members fill 3 to 7: three impulses, then Set and Reset. Variable,
			/// SetValue and ResetValue follow at 8 to 10, giving 11 members in all.
			/// </summary>
			public override ISyncMember GetSyncMember(int index) => index switch{
					0 => persistent, 
					1 => updateOrder, 
					2 => EnabledField, 
					3 => OnSet, 
					4 => OnReset, 
					5 => OnFail, 
					6 => Set, 
					7 => Reset, 
					8 => Variable, 
					9 => SetValue, 
					10 => ResetValue, 
					_ => throw new ArgumentOutOfRangeException()
				};

			public static ValueWriteLatch<C,T> __New()
			{
				return new ValueWriteLatch<C,T>();
			}
			}

	/// <summary>
	/// Fixes the latch to ExecutionContext without adding ports. It keeps its own TypedNodeInstance
	/// of the closed runtime type and hides the parent's.
	/// </summary>
	[GenericTypes( GenericTypesAttribute.Group.Write )]
	[Category( "ProtoFlux/Runtimes/Execution/Nodes/Actions" )]
	public class ValueWriteLatch<T> : ValueWriteLatch<ExecutionContext,T> where T : unmanaged
	{
			public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueWriteLatch<T>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.ValueWriteLatch<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if(TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.ValueWriteLatch<T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueWriteLatch<T>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if(node is not global::ProtoFlux.Runtimes.Execution.Nodes.ValueWriteLatch<T> typedNode)
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueWriteLatch<T>)}");
		TypedNodeInstance = typedNode;
	}
	public override void ClearInstance() => TypedNodeInstance = null;
			public override string NodeName => "Write Latch";

			public ValueWriteLatch()
			{
			}
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
			}
			/// <summary>
			/// Identical to the generic parent's layout, because this class declares no sync
			/// members of its own.
			/// </summary>
			public override ISyncMember GetSyncMember(int index) => index switch{
					0 => persistent, 
					1 => updateOrder, 
					2 => EnabledField, 
					3 => OnSet, 
					4 => OnReset, 
					5 => OnFail, 
					6 => Set, 
					7 => Reset, 
					8 => Variable, 
					9 => SetValue, 
					10 => ResetValue, 
					_ => throw new ArgumentOutOfRangeException()
				};

			public static ValueWriteLatch<T> __New()
			{
				return new ValueWriteLatch<T>();
			}
			}


	/// <summary>
	/// Indirect-write wrapper fixed to ExecutionContext. It adds no members and only retargets the
	/// runtime node type and display name.
	/// </summary>
	[GenericTypes( GenericTypesAttribute.Group.Write )]
	[Category( "ProtoFlux/Runtimes/Execution/Nodes/Actions/Indirect" )]
	public class ValueIndirectWrite<T> : ValueIndirectWrite<ExecutionContext,T> where T : unmanaged
	{
			public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWrite<T>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWrite<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if(TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWrite<T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWrite<T>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if(node is not global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWrite<T> typedNode)
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueIndirectWrite<T>)}");
		TypedNodeInstance = typedNode;
	}
	public override void ClearInstance() => TypedNodeInstance = null;
			public override string NodeName => "Indirect Write";

			public ValueIndirectWrite()
			{
			}
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
			}
			/// <summary>
			/// The layout matches ValueWrite: OnWritten and OnFail at 3 and 4, then Variable and
			/// Value at 5 and 6, all inherited.
			/// </summary>
			public override ISyncMember GetSyncMember(int index) => index switch{
					0 => persistent, 
					1 => updateOrder, 
					2 => EnabledField, 
					3 => OnWritten, 
					4 => OnFail, 
					5 => Variable, 
					6 => Value, 
					_ => throw new ArgumentOutOfRangeException()
				};

			public static ValueIndirectWrite<T> __New()
			{
				return new ValueIndirectWrite<T>();
			}
			}

	/// <summary>
	/// Concrete write action over any context C. It has one value input, Value, and one reference,
	/// Variable, on top of WriteBase's two impulses.
	/// </summary>
	[GenericTypes( GenericTypesAttribute.Group.Write )]
[Grouping("Core.Write")]

	[Category( "ProtoFlux/Runtimes/Execution/Nodes/Actions" )]
	public class ValueWrite<C,T> : WriteBase<C,T> where C : ExecutionContext where T : unmanaged
	{
		/// <summary>
		/// Variable is held as a reference slot rather than an input, so it is counted by
		/// NodeReferenceCount and resolved in GetReferenceInternal.
		/// </summary>
		public SyncRef<IVariable<C,T>> Variable;
		public SyncRef<INodeValueOutput<T>> Value;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueWrite<C,T>);
	public global::ProtoFlux.Runtimes.Execution.Nodes.ValueWrite<C,T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if(TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.ValueWrite<C,T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.ValueWrite<C,T>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if(node is not global::ProtoFlux.Runtimes.Execution.Nodes.ValueWrite<C,T> typedNode)
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ValueWrite<C,T>)}");
		TypedNodeInstance = typedNode;
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	public override int NodeInputCount => base.NodeInputCount+1;
	public override int NodeReferenceCount => base.NodeReferenceCount+1;
	/// <summary>
	/// After the base's inputs, Value is local input 0; any other index is reduced by 1.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef base_result = base.GetInputInternal(ref index);
		if(base_result != null) 
			return base_result;
		switch(index)
		{
			case 0:
				return this.Value;
			default:
				index -= 1;
				return null;
		}


	}
	protected override ISyncRef GetReferenceInternal(ref int index)
	{
		ISyncRef base_result = base.GetReferenceInternal(ref index);
		if(base_result != null) 
			return base_result;
		switch(index)
		{
			case 0:
				return this.Variable;
			default:
				index -= 1;
				return null;
		}


	}
			public override string NodeName => "Write";

			public ValueWrite()
			{
			}
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Variable = new SyncRef<IVariable<C,T>>();
				Value = new SyncRef<INodeValueOutput<T>>();
			}
			/// <summary>
			/// WriteBase's impulses occupy 3 and 4 because base members are numbered before this
			/// class's Variable and Value.
			/// </summary>
			public override ISyncMember GetSyncMember(int index) => index switch{
					0 => persistent, 
					1 => updateOrder, 
					2 => EnabledField, 
					3 => OnWritten, 
					4 => OnFail, 
					5 => Variable, 
					6 => Value, 
					_ => throw new ArgumentOutOfRangeException()
				};

			public static ValueWrite<C,T> __New()
			{
				return new ValueWrite<C,T>();
			}
			}

	/// <summary>
	/// Wraps the runtime while loop. It has a bool Condition input and three outgoing impulses
	/// added to those of ActionNode.
	/// </summary>
	[Category( "ProtoFlux/Runtimes/Execution/Nodes/Flow" )]
	public class While : ActionNode<ExecutionContext>
	{
		public SyncRef<INodeValueOutput<bool>> Condition;
		/// <summary>
		/// LoopStart and LoopIteration accept only ISyncNodeOperation targets, while LoopEnd
		/// accepts any INodeOperation.
		/// </summary>
		public SyncRef<ISyncNodeOperation> LoopStart;
		public SyncRef<ISyncNodeOperation> LoopIteration;
		public SyncRef<INodeOperation> LoopEnd;
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.While);
	public global::ProtoFlux.Runtimes.Execution.Nodes.While TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if(TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.While node = new global::ProtoFlux.Runtimes.Execution.Nodes.While();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if(node is not global::ProtoFlux.Runtimes.Execution.Nodes.While typedNode)
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.While)}");
		TypedNodeInstance = typedNode;
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	public override int NodeInputCount => base.NodeInputCount+1;
	/// <summary>
	/// One input and three impulses are added, matching the single case in GetInputInternal and the
	/// three cases in GetImpulseInternal.
	/// </summary>
	public override int NodeImpulseCount => base.NodeImpulseCount+3;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef base_result = base.GetInputInternal(ref index);
		if(base_result != null) 
			return base_result;
		switch(index)
		{
			case 0:
				return this.Condition;
			default:
				index -= 1;
				return null;
		}


	}
	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		ISyncRef base_result = base.GetImpulseInternal(ref index);
		if(base_result != null) 
			return base_result;
		switch(index)
		{
			case 0:
				return this.LoopStart;
			case 1:
				return this.LoopIteration;
			case 2:
				return this.LoopEnd;
			default:
				// LoopStart, LoopIteration and LoopEnd take local impulse slots 0 to 2 in that
				// order; a miss subtracts 3.
				index -= 3;
				return null;
		}


	}
			public override string NodeName => "While";

			public While()
			{
			}
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
				Condition = new SyncRef<INodeValueOutput<bool>>();
				LoopStart = new SyncRef<ISyncNodeOperation>();
				LoopIteration = new SyncRef<ISyncNodeOperation>();
				LoopEnd = new SyncRef<INodeOperation>();
			}
			/// <summary>
			/// Condition sits at 3, ahead of the impulses at 4 to 6, following the field
			/// declaration order.
			/// </summary>
			public override ISyncMember GetSyncMember(int index) => index switch{
					0 => persistent, 
					1 => updateOrder, 
					2 => EnabledField, 
					3 => Condition, 
					4 => LoopStart, 
					5 => LoopIteration, 
					6 => LoopEnd, 
					_ => throw new ArgumentOutOfRangeException()
				};

			public static While __New()
			{
				return new While();
			}
			}
}
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Utility
{
	/// <summary>
	/// Wraps a function node whose result is a CultureInfo. It declares no ports or counts of its
	/// own, so it relies entirely on ObjectFunctionNode for its output.
	/// </summary>
	[Category( "ProtoFlux/Runtimes/Execution/Nodes/Strings/Localization" )]
	public class CurrentCulture : ObjectFunctionNode<ExecutionContext,System.Globalization.CultureInfo>
	{
		public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.CurrentCulture);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Utility.CurrentCulture TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if(TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		global::ProtoFlux.Runtimes.Execution.Nodes.Utility.CurrentCulture node = new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.CurrentCulture();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if(node is not global::ProtoFlux.Runtimes.Execution.Nodes.Utility.CurrentCulture typedNode)
			throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.CurrentCulture)}");
		TypedNodeInstance = typedNode;
	}
	public override void ClearInstance() => TypedNodeInstance = null;
			public CurrentCulture()
			{
			}
			protected override void InitializeSyncMembers()
			{
				base.InitializeSyncMembers();
			}
			/// <summary>
			/// Only the three inherited members exist, so any index from 3 upward throws
			/// ArgumentOutOfRangeException.
			/// </summary>
			public override ISyncMember GetSyncMember(int index) => index switch{
					0 => persistent, 
					1 => updateOrder, 
					2 => EnabledField, 
					_ => throw new ArgumentOutOfRangeException()
				};

			/// <summary>
			/// Static factory returning a new wrapper with no runtime node attached until
			/// Instantiate or AssociateInstanceInternal runs.
			/// </summary>
			public static CurrentCulture __New()
			{
				return new CurrentCulture();
			}
			}
}
