/*
 * Wraps function-call nodes of seven or eight arguments as synchronized data-model members. Each
 * argument is a SyncRef to another node's output, and the return value is a NodeValueOutput.
 * Arguments whose type parameter is constrained to unmanaged reference value outputs, and the rest
 * reference object outputs. The two name families differ only in whether Arg0 is of the object
 * kind. Each wrapper creates or adopts one runtime node of the matching type in
 * FrooxEngine.ProtoFlux.CoreNodes and keeps it in TypedNodeInstance until ClearInstance. Inputs,
 * outputs and sync members are looked up by index, with this class's entries counted after
 * whatever the base class claims first.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument wrapper: T0–T3 and TResult must be unmanaged, so Arg0–Arg3 and Result carry
    /// values, while T4–T6 are unconstrained and Arg4–Arg6 link to object outputs. The base is
    /// parameterised by the Func with the same type arguments in the same order.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.ValueManaged_1)]
    public class SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where TResult : unmanaged
    {
		public SyncValueFunctionProxy_0070()
		{
		}
        // Each ArgN field is one input slot that holds a reference to another node's output, not a
        // value; its position fixes both its input index and its sync-member index.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        // Single output of the node; its type follows TResult, which must be unmanaged.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        // Names the runtime node type by its full path from the global root. That type lives in
        // FrooxEngine.ProtoFlux.CoreNodes, not in this file's namespace, so it is a different
        // class from this wrapper despite the shared name.
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult>);
        // Null until Instantiate or AssociateInstanceInternal runs, and null again after
        // ClearInstance; only this class can set it.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Makes creation one-shot: a second call without ClearInstance in between throws
            // rather than replacing the node.
            if (TypedNodeInstance != null) 
                throw new System.InvalidOperationException("Node has already been instantiated");
            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = result;
            // The as cast yields null if N does not fit the created node, but TypedNodeInstance is
            // already set by then, so a later Instantiate call would still throw.
            return result as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Adopts a node built elsewhere, and unlike Instantiate it overwrites any earlier
            // instance without checking.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            // On a type mismatch the previous TypedNodeInstance is left as it was.
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }
        public override void ClearInstance()
        {
            // Drops the link so Instantiate may run again; the node object itself is not touched.
            TypedNodeInstance = null;
        }
		// Must equal the number of cases in GetInputInternal's switch; for example, if the base
		// reports 2 inputs, the total is 9.
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
            // The base gets first claim on the index and may lower it through ref. Only when the
            // base returns null is the index read as relative to this class's inputs.
            var b = base.GetInputInternal(ref index);
            if (b != null)
                return b;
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
			default:
				// Past the seven arguments: the seven slots this class owns are subtracted and
				// null is returned, so the caller gets the remainder. For example, index 9 after
				// the base step becomes 2.
				index -= 7;
				break;
			}
			return null;
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			// Same scheme as the inputs but with one slot: relative index 0 is Result, and any
			// higher index is reduced by one, so 3 becomes 2 and null is returned.
			var b = base.GetOutputInternal(ref index);
			if (b != null)
				return b;
			switch (index)
			{
			case 0:
				return Result;
			default:
				index -= 1;
				break;
			}
			return null;
		}
		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			// Base members are created first; then each argument reference and the output are
			// allocated, so this class's fields read by GetSyncMember are non-null once this has
			// run.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}
		public override ISyncMember GetSyncMember(int index)
		{
			// Flat index over every sync member: 0–4 are the base members persistent, updateOrder,
			// EnabledField, Next and Method, 5–11 are Arg0–Arg6, and 12 is Result. Reordering the
			// cases changes which member an index returns.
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
				return Result;
			default:
				// Indexes below 0 or above 12 throw.
				throw new System.ArgumentOutOfRangeException();
			}
		}
		// Creates this wrapper class, not the runtime node, because the unqualified name resolves
		// to the class declared here.
		public static SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
    }
    /// <summary>
    /// Eight-argument variant with the same layout as the seven-argument class plus Arg7, which is
    /// a value input because T7 is constrained to unmanaged.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.ValueManaged_1)]
    public class SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T7 : unmanaged
        where TResult : unmanaged
    {
		public SyncValueFunctionProxy_0070()
		{
		}
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        // Arg7 comes after the object arguments, so value and object inputs are not grouped;
        // relative input index 7 maps to it.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null) 
                throw new System.InvalidOperationException("Node has already been instantiated");
            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = result;
            return result as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
		// Eight arguments plus the base count, matching the relative indexes 0–7 claimed in
		// GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
            var b = base.GetInputInternal(ref index);
            if (b != null)
                return b;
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
				// Eight is subtracted here, so relative index 10 leaves 2 for the caller.
				index -= 8;
				break;
			}
			return null;
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			var b = base.GetOutputInternal(ref index);
			if (b != null)
				return b;
			switch (index)
			{
			case 0:
				return Result;
			default:
				index -= 1;
				break;
			}
			return null;
		}
		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}
		// The table grows to 14 entries: Arg7 takes 12 and Result moves to 13, so member indexes
		// after Arg6 differ from the seven-argument class.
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
				throw new System.ArgumentOutOfRangeException();
			}
		}
		// Builds the wrapper only; no runtime node exists until Instantiate is called on it.
		public static SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_0070<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
    }
    /// <summary>
    /// Same as the first seven-argument class except that T0 has no unmanaged constraint, so Arg0
    /// references an object output; T1–T3 stay value inputs and T4–T6 object inputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.ValueManaged_1)]
    public class SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where TResult : unmanaged
    {
		public SyncValueFunctionProxy_0071()
		{
		}
        // Object-kind input at position 0. Its input index and sync-member index (5) match the
        // value-kind Arg0 of the other family; only the referenced output interface differs.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Same one-shot rule as the other wrappers: ClearInstance must come between two
            // Instantiate calls.
            if (TypedNodeInstance != null) 
                throw new System.InvalidOperationException("Node has already been instantiated");
            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = result;
            return result as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Passes only for a node of the global counterpart type with these exact type
            // arguments, or one derived from it.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
		public override int NodeInputCount => base.NodeInputCount + 7;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
            var b = base.GetInputInternal(ref index);
            if (b != null)
                return b;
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
			default:
				// Shifts by seven just like the first class, so the index arithmetic does not
				// depend on which arguments are object inputs.
				index -= 7;
				break;
			}
			return null;
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			var b = base.GetOutputInternal(ref index);
			if (b != null)
				return b;
			switch (index)
			{
			case 0:
				return Result;
			default:
				index -= 1;
				break;
			}
			return null;
		}
		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			// Arg0 is built as an object-output reference here. The order of creation does not
			// affect indexes, which come only from the switches.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}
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
			// Index 5 still maps to Arg0, so this table has the same layout as the first
			// seven-argument class.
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
				return Result;
			default:
				throw new System.ArgumentOutOfRangeException();
			}
		}
		public static SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		{
			return new SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, TResult>();
		}
    }
    /// <summary>
    /// Eight-argument form of the object-first family: Arg0 and Arg4–Arg6 take object outputs,
    /// Arg1–Arg3 and Arg7 take value outputs, and Result is a value output.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.ValueManaged_1)]
    public class SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T7 : unmanaged
        where TResult : unmanaged
    {
		public SyncValueFunctionProxy_0071()
		{
		}
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Throws if a node is already held, whether it was created here or adopted through
            // AssociateInstanceInternal.
            if (TypedNodeInstance != null) 
                throw new System.InvalidOperationException("Node has already been instantiated");
            var result = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = result;
            return result as N;
        }
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
            {
                TypedNodeInstance = typedNode;
                return;
            }
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
		// When an argument is added, this 8, the eight cases below and the sync-member slots 5–12
		// must all change together.
		public override int NodeInputCount => base.NodeInputCount + 8;
		public override int NodeOutputCount => base.NodeOutputCount + 1;
		protected override ISyncRef GetInputInternal(ref int index)
		{
            var b = base.GetInputInternal(ref index);
            if (b != null)
                return b;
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
				// Relative index 8, the first past Arg7, becomes 0 for the caller.
				index -= 8;
				break;
			}
			return null;
		}
		protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
		{
			var b = base.GetOutputInternal(ref index);
			if (b != null)
				return b;
			switch (index)
			{
			case 0:
				return Result;
			default:
				// Result is the only output in every variant, so the shift is one here as in the
				// other classes.
				index -= 1;
				break;
			}
			return null;
		}
		public override string NodeName => "Function Proxy";
		protected override void InitializeSyncMembers()
		{
			// Base initialisation must run before these assignments, matching the order used by
			// the other wrappers.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
			Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
		}
		public override ISyncMember GetSyncMember(int index)
		{
			// Same 14-entry layout as the other eight-argument class: base members 0–4, Arg0–Arg7
			// at 5–12, and Result at 13.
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
				// Anything outside 0–13 throws ArgumentOutOfRangeException.
				throw new System.ArgumentOutOfRangeException();
			}
		}
		// Factory for the wrapper itself; it runs the parameterless constructor, which does no
		// work of its own.
		public static SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new SyncValueFunctionProxy_0071<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
    }
}
