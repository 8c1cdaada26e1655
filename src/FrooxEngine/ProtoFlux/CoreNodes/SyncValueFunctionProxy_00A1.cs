/*
 * Wraps a runtime node that calls an eight-argument function with an unmanaged result, and
 * presents its wiring as synchronized data-model members. TypedNodeInstance holds one bound
 * runtime node, set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance. When
 * resolving inputs and outputs, the base class answers first; unclaimed indices fall to Arg0–Arg7
 * or Result. GetSyncMember fixes a flat order of fourteen members; the first five are inherited,
 * and InitializeSyncMembers creates the rest after the base ones.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
	[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
	[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
	public class SyncValueFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
	{
		// T0, T5 and T7 are not constrained to unmanaged, so their arguments reference object
		// outputs. T1–T4 and T6 are unmanaged and reference value outputs.
		public SyncRef<INodeObjectOutput<T0>> Arg0; // index 5
		public SyncRef<INodeValueOutput<T1>> Arg1; // index 6
		public SyncRef<INodeValueOutput<T2>> Arg2; // index 7
		public SyncRef<INodeValueOutput<T3>> Arg3; // index 8
		public SyncRef<INodeValueOutput<T4>> Arg4; // index 9
		public SyncRef<INodeObjectOutput<T5>> Arg5; // index 10
		public SyncRef<INodeValueOutput<T6>> Arg6; // index 11
		public SyncRef<INodeObjectOutput<T7>> Arg7; // index 12
		public NodeValueOutput<TResult> Result; // index 13

		public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
		public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

		public override T Instantiate<T>()
		{
			// Rebinding requires ClearInstance first, otherwise this throws. If T is incompatible,
			// the as cast gives null while the new node remains bound.
			if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
			TypedNodeInstance = (new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
			return TypedNodeInstance as T;
		}

		protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
		{
			var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
			// Only this exact generic type, or a subtype, is accepted. Anything else throws
			// ArgumentException without changing TypedNodeInstance, and an existing binding is
			// overwritten without a check.
			if (typedNode != null) { TypedNodeInstance = typedNode; return; }
			throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
		}

		public override void ClearInstance()
		{
			// Releases only the runtime node; the argument references stay wired.
			TypedNodeInstance = null;
		}

		public override int NodeInputCount => base.NodeInputCount + 8;

		public override int NodeOutputCount => base.NodeOutputCount + 1;

		protected override ISyncRef GetInputInternal(ref int index)
		{
			// Base inputs take precedence; a null result means index now refers to this class's
			// own eight inputs.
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
			// Unmatched indices lose this class's eight slots before null is returned. For
			// example, 9 leaves as 1.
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
			// One output here: 0 returns Result, and anything else is reduced by one, so 2 leaves
			// as 1.
			index -= 1;
			return null;
		}

		public override string NodeName => "Function Proxy";

		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeValueOutput<T3>>();
			Arg4 = new SyncRef<INodeValueOutput<T4>>();
			Arg5 = new SyncRef<INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<INodeValueOutput<T6>>();
			Arg7 = new SyncRef<INodeObjectOutput<T7>>();
			Result = new NodeValueOutput<TResult>();
		}

		// Indices 0–4 are inherited members, 5–12 map to Arg0–Arg7 and 13 to Result. Anything
		// outside 0–13 throws ArgumentOutOfRangeException.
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

		public static SyncValueFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_00A1<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
