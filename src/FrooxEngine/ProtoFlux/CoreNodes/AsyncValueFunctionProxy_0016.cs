/*
 * Wraps an asynchronous function of eight arguments that returns an unmanaged value in a
 * data-model proxy, which owns or adopts one runtime node of the same name from
 * global::FrooxEngine.ProtoFlux.CoreNodes. Instantiate or AssociateInstanceInternal sets
 * TypedNodeInstance, and ClearInstance empties it so that Instantiate may run again. The eight
 * argument references and the single Result output come after the base class's members, both in
 * the input and output lookups, where the base gets the first claim on an index, and in the flat
 * sync-member table.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// The unmanaged T0, T3, T5, T6 and T7 are bound through INodeValueOutput references, and T1,
	/// T2 and T4, which have no constraint, through INodeObjectOutput, matching the where clauses.
	/// </summary>
	[GenericTypes(GenericTypesAttribute.Group.Vectors)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged {
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		public SyncRef<INodeValueOutput<T0>> Arg0;

public SyncRef<INodeObjectOutput<T1>> Arg1;

public SyncRef<INodeObjectOutput<T2>> Arg2;

public SyncRef<INodeValueOutput<T3>> Arg3;

public SyncRef<INodeObjectOutput<T4>> Arg4;

public SyncRef<INodeValueOutput<T5>> Arg5;

public SyncRef<INodeValueOutput<T6>> Arg6;

public SyncRef<INodeValueOutput<T7>> Arg7;

public NodeValueOutput<TResult> Result;


		// Throws if a node is already held, so ClearInstance must run before a fresh node can be
		// created.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = node;
			// The node is stored before the cast, so an incompatible N makes this return null
			// while the proxy still keeps the node.
			return node as N;
		}

		// Unlike Instantiate, this replaces any node already held without a check; a node of
		// another type throws ArgumentException and leaves the current instance as it was.
		protected override void AssociateInstanceInternal(INode node)
		{
			if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
			{
				TypedNodeInstance = typedInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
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
			
			// The base has declined the index, so it is read as a local slot: 0 to 7 give Arg0 to
			// Arg7. For anything else, say 10, the index drops by 8 to 2 and null is returned.
			switch (index) {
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
								default:
					index -= 8;
					break;
			}
			return null;
		}

		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput outputInternal = base.GetOutputInternal(ref index);
			if (outputInternal != null)
			{
				return outputInternal;
			}
			
			switch (index) {
						case 0:
					return Result;
								default:
					index -= 1;
					break;
			}
			return null;
		}

		public override string NodeName => "Async Function Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
Arg1 = new SyncRef<INodeObjectOutput<T1>>();
Arg2 = new SyncRef<INodeObjectOutput<T2>>();
Arg3 = new SyncRef<INodeValueOutput<T3>>();
Arg4 = new SyncRef<INodeObjectOutput<T4>>();
Arg5 = new SyncRef<INodeValueOutput<T5>>();
Arg6 = new SyncRef<INodeValueOutput<T6>>();
Arg7 = new SyncRef<INodeValueOutput<T7>>();
Result = new NodeValueOutput<TResult>();
		}

		// Indices 0 to 4 are the inherited members, 5 to 12 are Arg0 to Arg7 and 13 is Result, so
		// there are 14 entries; any other index throws ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index) => index switch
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
	_ => throw new ArgumentOutOfRangeException()
};

		public static AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
