/*
 * Declares a data-model proxy for an eight-argument function node, whose runtime counterpart is
 * the class of the same name in global::FrooxEngine.ProtoFlux.CoreNodes. Arguments T0 through T6
 * are constrained to unmanaged types and are wired through value-output references. T7 and the
 * result go through object outputs. The proxy holds at most one runtime node at a time, which it
 * either creates or binds. Its input and output lookups first defer to the base class and then
 * count their own slots from zero.
 */
using System;
using Elements.Assets;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	/// <summary>
	/// The Func type argument fixes the proxied signature as eight parameters in T0..T7 order
	/// returning TResult. The unmanaged constraints decide which argument fields reference value
	/// outputs and which reference object outputs.
	/// </summary>
	[GenericTypes((GenericTypesAttribute.Group)3)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
	{
		public SyncRef<INodeValueOutput<T0>> Arg0;

		public SyncRef<INodeValueOutput<T1>> Arg1;

		public SyncRef<INodeValueOutput<T2>> Arg2;

		public SyncRef<INodeValueOutput<T3>> Arg3;

		public SyncRef<INodeValueOutput<T4>> Arg4;

		public SyncRef<INodeValueOutput<T5>> Arg5;

		public SyncRef<INodeValueOutput<T6>> Arg6;

		// T7 is the only argument here without an unmanaged constraint, so it references an object
		// output instead of a value output.
		public SyncRef<INodeObjectOutput<T7>> Arg7;

		public NodeObjectOutput<TResult> Result;

		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

		public override INode NodeInstance => TypedNodeInstance;

		// Creates a runtime node only while none is held, so a second call without ClearInstance
		// in between throws. The node is stored before the cast, so if N does not match, the
		// caller gets null but the node still stays attached.
		public override N Instantiate<N>()
		{
			if (TypedNodeInstance != null)
			{
				throw new InvalidOperationException("Node has already been instantiated");
			}
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
			TypedNodeInstance = typedNodeInstance;
			return typedNodeInstance as N;
		}

		// Binds an existing node instead of creating one. Unlike Instantiate, it overwrites any
		// node already held. A node of any other type raises ArgumentException and leaves the
		// current binding unchanged.
		protected override void AssociateInstanceInternal(INode node)
		{
			global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance;
			if ((typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult>) != null)
			{
				TypedNodeInstance = typedNodeInstance;
				return;
			}
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
		}

		// After this, Instantiate can create a new node again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// The eight added here must match the eight argument cases in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		// The base class is asked first; when it returns null, index counts this class's argument
		// slots from zero. Misses are reduced by eight so an outer caller can keep counting, for
		// example 10 comes back as 2 with null.
		protected override ISyncRef GetInputInternal(ref int index)
		{
			ISyncRef input = base.GetInputInternal(ref index);
			if (input != null)
			{
				return input;
			}
			switch (index)
			{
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
				return null;
			}
		}

		// Same scheme with a single slot: 0 yields Result, anything larger is decremented by one
		// and null is returned.
		protected override INodeOutput GetOutputInternal(ref int index)
		{
			INodeOutput output = base.GetOutputInternal(ref index);
			if (output != null)
			{
				return output;
			}
			if (index == 0)
			{
				return Result;
			}
			index--;
			return null;
		}

		public override string NodeName { get; } = "Function Proxy";

		// The base members are created first. GetSyncMember returns these fields, which stay null
		// until this method has run.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeObjectOutput<TResult>();
		}

		// The numbering is fixed: the inherited members take 0 through 4, then Arg0 to Arg7 and
		// Result take 5 through 13. Reordering the cases changes which member each index
		// addresses, and any index outside 0–13 throws.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
			case 0:
				return persistent;
			case 1:
				return updateOrder;
			case 2:
				return EnabledField;
			case 3:
				return Next;
			case 4:
				return Method;
			case 5:
				return Arg0;
			case 6:
				return Arg1;
			case 7:
				return Arg2;
			case 8:
				return Arg3;
			case 9:
				return Arg4;
			case 10:
				return Arg5;
			case 11:
				return Arg6;
			case 12:
				return Arg7;
			case 13:
				return Result;
			default:
				throw new ArgumentOutOfRangeException();
			}
		}

		// Static factory that returns a fresh proxy with no runtime node attached.
		public static SyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncObjectFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
