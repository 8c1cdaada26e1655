/*
 * Wrapper classes for nodes built on a Func delegate of six, seven or eight arguments with an
 * unmanaged result. Each argument is a SyncRef to another node's output: a value output where the
 * parameter is constrained to unmanaged, an object output otherwise. Result is the node's own
 * value output. A wrapper holds one runtime node of the matching type from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace, created by Instantiate or adopted by
 * AssociateInstanceInternal, and ClearInstance releases it. Input and output lookups ask the base
 * class first and only then resolve their own slots, so flat indices run through the inherited
 * entries before the arguments.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Six-argument variant. T2 and T4 are unmanaged and feed through value outputs, the other four
	/// parameters through object outputs, and the delegate's return value is exposed through
	/// Result.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.ValueMethodProxies)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T2 : unmanaged where T4 : unmanaged where TResult : unmanaged
	{
		/// <summary>
		/// Reference to the output that supplies the first argument. It is an object output because
		/// T0 carries no unmanaged constraint.
		/// </summary>
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		/// <summary>
		/// A value output reference is allowed here because T2 is constrained to unmanaged.
		/// </summary>
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeObjectOutput<T5>> Arg5;
		/// <summary>
		/// Unlike the arguments, this is the node's own output rather than a reference to another
		/// node's output. It is a value output because TResult is unmanaged.
		/// </summary>
		public NodeValueOutput<TResult> Result;
		/// <summary>
		/// Names the runtime node type, which shares this class's simple name but lives in the
		/// global FrooxEngine.ProtoFlux.CoreNodes namespace. The global:: prefix is needed because,
		/// inside FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, an unqualified FrooxEngine.ProtoFlux
		/// would resolve to the nested namespace.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult>);
		/// <summary>
		/// Hides the base member with the concrete node type. It is set only by Instantiate and
		/// AssociateInstanceInternal and reset to null by ClearInstance.
		/// </summary>
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		/// <summary>
		/// Creates the runtime node at most once; a second call without ClearInstance throws. If
		/// the node can't be cast to N, the caller receives null while the node is still stored.
		/// </summary>
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult>();
			// Stored before returning, so NodeInstance reports the new node at once.
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		/// <summary>
		/// Adopts an existing node and replaces any previous one, without the already-instantiated
		/// check that Instantiate makes. A node of any other type, including another arity, is
		/// rejected.
		/// </summary>
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult>)));
		}
		/// <summary>
		/// Drops the link to the runtime node, which lets Instantiate succeed again.
		/// </summary>
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		/// <summary>
		/// The six arguments are appended after whatever inputs the base class declares.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		/// <summary>
		/// Resolves a flat input index. The base class gets the first chance; when it returns null,
		/// index holds what remains past the base inputs, and 0 to 5 then map to Arg0 through Arg5.
		/// </summary>
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// The index is out of range here, so this class's six inputs are subtracted and
				// null is returned, letting a caller keep walking. For example, a remaining index
				// of 7 leaves 1.
				index -= 6;
				return null;
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			}
		}
		/// <summary>
		/// Outputs chain the same way, with Result as the single slot after the base class's
		/// outputs.
		/// </summary>
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return Result;
			}
			// Not Result, so one slot is consumed: a remaining 2 becomes 1 before null is
			// returned.
			index--;
			return null;
		}
		public override string NodeName => "Function Proxy";
		/// <summary>
		/// Base members are created first, then each argument reference and the result output. The
		/// fields stay null until this runs.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Result = new NodeValueOutput<TResult>();
		}
		/// <summary>
		/// Fixed numbering of synchronized members: 0 to 4 are inherited, then the arguments in
		/// order, then Result. An index of 12 or more, or a negative one, throws.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Arg5, 
				11 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		/// <summary>
		/// Static factory that returns a new wrapper through the parameterless constructor.
		/// </summary>
		public static SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument variant: the same layout as the six-argument one with Arg6 added, also a
	/// value output because T6 is unmanaged.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.ValueMethodProxies)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeObjectOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		public NodeValueOutput<TResult> Result;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, TResult>);
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, TResult>)));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		/// <summary>
		/// Seven argument slots follow the base inputs, one more than in the six-argument variant.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// Out-of-range indices shed all seven slots, so a remaining 9 becomes 2.
				index -= 7;
				return null;
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			}
		}
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return Result;
			}
			// Output chaining is unchanged: a remaining index of 1 returns null and leaves 0 for
			// the next lookup.
			index--;
			return null;
		}
		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}
		/// <summary>
		/// Arg6 takes 11 and Result shifts to 12, so the numbering differs between arities.
		/// </summary>
		public override ISyncMember GetSyncMember(int index)
		{
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Arg5, 
				11 => Arg6, 
				12 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		public static SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
	/// <summary>
	/// Eight-argument variant. T2, T4, T6 and T7 are unmanaged and feed value outputs; T0, T1, T3
	/// and T5 feed object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.ValueMethodProxies)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeObjectOutput<T5>> Arg5;
		public SyncRef<INodeValueOutput<T6>> Arg6;
		/// <summary>
		/// The last argument, a value output. It follows Arg6 as input slot 7 and sync member 12.
		/// </summary>
		public SyncRef<INodeValueOutput<T7>> Arg7;
		public NodeValueOutput<TResult> Result;
		/// <summary>
		/// Uses the same global:: qualification as the smaller variants, pointing at the
		/// eight-argument runtime node.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef inputInternal = base.GetInputInternal(ref index);
			if (inputInternal != null)
			{
				return inputInternal;
			}
			switch (index)
			{
			default:
				// A remaining index of 8 or more drops by eight; for example, 10 becomes 2.
				index -= 8;
				return null;
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
			case 7:
				return Arg7;
			}
		}
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}
		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}
		public override ISyncMember GetSyncMember(int index)
		{
			// Result moves to 13 here, and 14 and above throw ArgumentOutOfRangeException.
			return index switch
			{
				0 => persistent, 
				1 => updateOrder, 
				2 => EnabledField, 
				3 => Next, 
				4 => Method, 
				5 => Arg0, 
				6 => Arg1, 
				7 => Arg2, 
				8 => Arg3, 
				9 => Arg4, 
				10 => Arg5, 
				11 => Arg6, 
				12 => Arg7, 
				13 => Result, 
				_ => throw new ArgumentOutOfRangeException(), 
			};
		}
		/// <summary>
		/// Factory for the eight-argument wrapper.
		/// </summary>
		public static SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
