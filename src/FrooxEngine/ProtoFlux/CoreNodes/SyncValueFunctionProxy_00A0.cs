/*
 * Wraps a runtime node that calls an eight-argument function with an unmanaged result, and exposes
 * that node's inputs and output as synchronized data-model members. Instantiate or
 * AssociateInstanceInternal binds one runtime node to TypedNodeInstance, and ClearInstance
 * releases it. Input lookups go to the base class first; any index it does not claim maps onto
 * Arg0–Arg7, and output lookups map onto Result in the same way. GetSyncMember uses a flat order
 * of fourteen members, and InitializeSyncMembers creates the last nine.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncValueFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		// Arguments whose type parameter is constrained to unmanaged (T0–T4, T6) reference value
		// outputs; T5 and T7 have no such constraint, so they reference object outputs.
		public SyncRef<INodeValueOutput<T0>> Arg0; // index 5
		public SyncRef<INodeValueOutput<T1>> Arg1; // index 6
		public SyncRef<INodeValueOutput<T2>> Arg2; // index 7
		public SyncRef<INodeValueOutput<T3>> Arg3; // index 8
		public SyncRef<INodeValueOutput<T4>> Arg4; // index 9
		public SyncRef<INodeObjectOutput<T5>> Arg5; // index 10
		public SyncRef<INodeValueOutput<T6>> Arg6; // index 11
		public SyncRef<INodeObjectOutput<T7>> Arg7; // index 12
		public NodeValueOutput<TResult> Result; // index 13

		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override T Instantiate<T>()
		{
			// Calling this again before ClearInstance throws instead of replacing the bound node.
			// If T does not match, the as cast returns null, but the new node stays bound.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			TypedNodeInstance = (new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
			return TypedNodeInstance as T;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
			// Rejects with ArgumentException any node that is not this generic type, and leaves
			// the current binding as it was. Unlike Instantiate, this does not check for a node
			// that is already bound.
			if (typedNode != null) { TypedNodeInstance = typedNode; return; }
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			// Only drops the reference, so Instantiate can run again. The argument wiring is kept.
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// The base class is asked first. Only when it returns null is index read as a position
			// among this class's eight inputs.
			var baseResult = base.GetInputInternal(ref index);
			if (baseResult != null) return baseResult;
			switch (index)
			{
				case 0: return Arg0;
				case 1: return Arg1;
				case 2: return Arg2;
				case 3: return Arg3;
				case 4: return Arg4;
				case 5: return Arg5;
				case 6: return Arg6;
				case 7: return Arg7;
			}
			// On a miss, this class removes its eight slots from the index before returning null.
			// For example, 10 becomes 2 for whatever continues the lookup.
			index -= 8;
			return null;
		}

		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			var baseResult = base.GetOutputInternal(ref index);
			if (baseResult != null) return baseResult;
			switch (index)
			{
				case 0: return Result;
			}
			// Same shift for the single output: 0 is Result, and any other index drops by one, so
			// 3 leaves as 2.
			index -= 1;
			return null;
		}

		public override string NodeName => "Function Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Positions 0–4 are inherited members, 5–12 are the arguments in order and 13 is the
		// result. Any other index, including a negative one, throws.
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

		public static SyncValueFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_00A0<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
