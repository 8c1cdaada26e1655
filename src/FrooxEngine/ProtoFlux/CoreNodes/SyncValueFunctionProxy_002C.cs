/*
 * Wrappers of the same kind for six- and seven-argument Func delegates with an unmanaged result.
 * Here the unmanaged parameters are T0, T1 and T4, plus T6 in the larger form. Those arguments are
 * SyncRefs to value outputs, the rest to object outputs, and Result is the node's value output.
 * Each wrapper creates its runtime node once through Instantiate or adopts one through
 * AssociateInstanceInternal. Input and output indices resolve through the base class before
 * reaching the argument slots.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// Six-argument form: Arg0, Arg1 and Arg4 take value outputs, while Arg2, Arg3 and Arg5 take
	/// object outputs.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.ValueMethodProxies)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where TResult : unmanaged
	{
		/// <summary>
		/// The first two arguments both read value outputs, matching the unmanaged constraints on
		/// T0 and T1.
		/// </summary>
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeObjectOutput<T5>> Arg5;
		public NodeValueOutput<TResult> Result;
		/// <summary>
		/// The global:: prefix reaches the runtime node type outside this class's nested namespace.
		/// </summary>
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult>);
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			// Refuses to create a second runtime node while one is held; ClearInstance must run
			// first.
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			// The type test covers every generic argument, so a node with the same name but a
			// different arity or different argument types throws ArgumentException.
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult>)));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
		/// <summary>
		/// Six argument inputs follow the base inputs, and one result output follows the base
		/// outputs.
		/// </summary>
		public override int NodeInputCount => base.NodeInputCount + 6;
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
			// Past the last argument, the index drops by six and null is returned; for example, a
			// remaining 6 becomes 0.
			default:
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
		/// Result is output 0 after the base outputs. Any other index consumes one slot and returns
		/// null.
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
			index--;
			return null;
		}
		public override string NodeName => "Function Proxy";
		/// <summary>
		/// The base members must be created first; each argument and Result then get fresh
		/// instances.
		/// </summary>
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Result = new NodeValueOutput<TResult>();
		}
		/// <summary>
		/// Indices 0 to 4 are inherited members, 5 to 10 the arguments and 11 Result; any other
		/// index throws.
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
		/// Factory that uses the parameterless constructor.
		/// </summary>
		public static SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult> __New()
		{
			return new SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, TResult>();
		}
	}
	/// <summary>
	/// Seven-argument form, which adds Arg6 as a value output because T6 is unmanaged.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.ValueMethodProxies)]
	[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
	public class SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeValueOutput<T4>> Arg4;
		public SyncRef<INodeObjectOutput<T5>> Arg5;
		/// <summary>
		/// The seventh argument, at input slot 6 after the base inputs and at sync member 11.
		/// </summary>
		public SyncRef<INodeValueOutput<T6>> Arg6;
		public NodeValueOutput<TResult> Result;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult>);
		public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult>)));
		}
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}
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
				// Sheds all seven slots, so a remaining 8 becomes 1.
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
			// One output is consumed, so a remaining 3 becomes 2.
			index--;
			return null;
		}
		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Result = new NodeValueOutput<TResult>();
		}
		public override ISyncMember GetSyncMember(int index)
		{
			// Arg6 takes 11 and Result 12, one higher than in the six-argument form.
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
		/// <summary>
		/// Factory for the seven-argument wrapper.
		/// </summary>
		public static SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncValueFunctionProxy_002C<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
	}
}
