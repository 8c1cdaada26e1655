/*
 * Declares four data-model node classes that each stand for a runtime function-proxy node taking
 * seven or eight typed arguments and producing one result. Each class binds exactly one runtime
 * node instance at a time, either by creating it in Instantiate or by taking an existing one in
 * AssociateInstanceInternal, and ClearInstance releases it. Arguments are SyncRef fields that
 * point at other nodes' outputs: value outputs for type parameters constrained to unmanaged,
 * object outputs for the rest. Input and output lookups ask the base class first, then treat the
 * remaining index as relative to this class's own slots. GetSyncMember maps a flat index onto the
 * five base members, then the arguments, then Result.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Proxy for a seven-argument function whose first six arguments are unmanaged and read from
    /// value outputs; the seventh argument and the result have no unmanaged constraint and go
    /// through object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
    {
        // The runtime node type this wrapper creates and accepts; it must name the same closed
        // generic type used in Instantiate and AssociateInstanceInternal.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, TResult>);
        // Null until Instantiate or AssociateInstanceInternal runs, and null again after
        // ClearInstance; NodeInstance exposes the same reference as the untyped interface.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Only one runtime node may be bound at a time, so a second call fails until
            // ClearInstance has reset the reference.
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = nodeInstance;
            // The node is stored before the cast, so if N is not compatible the caller gets null
            // while TypedNodeInstance stays set.
            return nodeInstance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Binds a node built elsewhere; any other node type is rejected with an
            // ArgumentException and leaves the current instance unchanged.
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode))
                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, TResult>));

            TypedNodeInstance = typedNode;
        }

        // Only drops the runtime node reference; the argument SyncRefs and Result keep their
        // state, and Instantiate may be called again afterwards.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Arg0 to Arg5 are value-output references because T0 to T5 are constrained to unmanaged.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        // T6 has no unmanaged constraint, so this argument connects to an object output rather
        // than a value output.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        // Single output slot of this class; TResult is unconstrained and is exposed as an object
        // output.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        // Adds seven inputs, one per Arg field; the count must match the number of cases in
        // GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // Base inputs come first; when the base returns null, index is treated as relative to this
        // class, so 0 to 6 map to Arg0 to Arg6.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                default:
                    // Out-of-range indices are shifted past these seven inputs for a caller that
                    // keeps walking; for example, a remaining index of 9 comes back as 2 with
                    // null.
                    index -= 7;
                    return null;
            }
        }
        // The same base-first scheme as for inputs, with one local slot: a remaining index of 0 is
        // Result.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0) return Result;
            // Any other remaining index is shifted past Result; for example, 3 becomes 2 and null
            // is returned.
            index -= 1;
            return null;
        }
        public override string NodeName => "Function Proxy";
        // The base members are created first, then every argument reference and Result, so none of
        // the fields returned by GetSyncMember or the input and output lookups is left null.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Flat member layout: 0 to 4 are the base members persistent, updateOrder, EnabledField,
        // Next and Method, 5 to 11 are Arg0 to Arg6, and 12 is Result; for example, index 8
        // returns Arg3.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Next;
                case 4: return Method;
                case 5: return Arg0;
                case 6: return Arg1;
                case 7: return Arg2;
                case 8: return Arg3;
                case 9: return Arg4;
                case 10: return Arg5;
                case 11: return Arg6;
                case 12: return Result;
                // Any index below 0 or above 12 throws, since this class has exactly thirteen
                // members in its layout.
                default: throw new ArgumentOutOfRangeException();
            }
        }

        // Static factory that returns a fresh wrapper with no runtime node bound.
        public static SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Eight-argument form of the previous proxy: T0 to T5 and T7 are unmanaged value inputs, T6
    /// stays an object input, and the result is an object output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where T7 : unmanaged
    {
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        // Holds the bound runtime node of the eight-argument type; it is set and cleared by the
        // same three methods as in the seven-argument class.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // This guard blocks a second creation while a node is still bound.
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = nodeInstance;
            return nodeInstance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A seven-argument node of the same name does not match here, because the check is on
            // the full closed generic type with eight argument parameters.
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode))
                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));

            TypedNodeInstance = typedNode;
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // T0 to T5 are unmanaged, so these six references point at value outputs.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        // Only T6 lacks the unmanaged constraint, so this one argument is read through an object
        // output even though it sits between value arguments.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        // T7 is unmanaged again, so the last argument returns to a value output.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        // Eight inputs here, Arg0 to Arg7, which must match the eight switch cases below.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // After the base lookup, a remaining index of 0 to 7 selects Arg0 to Arg7 in declaration
        // order.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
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
                default:
                    // Shifts by eight, one more than in the seven-argument class; for example, a
                    // remaining index of 10 comes back as 2.
                    index -= 8;
                    return null;
            }
        }
        // There is one output slot, so a remaining index of 0 is Result and every other index is
        // shifted down by one.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0) return Result;
            index -= 1;
            return null;
        }
        public override string NodeName => "Function Proxy";
        // Arg7 is created alongside the other references so that GetSyncMember index 12 and input
        // index 7 never return null.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // The same layout as the seven-argument class with Arg7 inserted at 12, which moves Result
        // to 13; code that relies on index 12 being Result only holds for the seven-argument form.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Next;
                case 4: return Method;
                case 5: return Arg0;
                case 6: return Arg1;
                case 7: return Arg2;
                case 8: return Arg3;
                case 9: return Arg4;
                case 10: return Arg5;
                case 11: return Arg6;
                case 12: return Arg7;
                case 13: return Result;
                // Indices past 13 throw.
                default: throw new ArgumentOutOfRangeException();
            }
        }

        public static SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0040<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument proxy whose first argument, T0, has no unmanaged constraint and is read from
    /// an object output, like T6; T1 to T5 are value inputs and the result is an object output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
    {
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, TResult>);
        // The runtime node reference for this variant, of the same generic arity as the wrapper,
        // bound one at a time.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // Instantiation is single-shot until ClearInstance runs.
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = nodeInstance;
            // Returns null if N cannot hold this node type, although the node is still recorded.
            return nodeInstance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Nodes of the other suffix with the same arity fail this check, because it compares
            // the exact closed type.
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode))
                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, TResult>));

            TypedNodeInstance = typedNode;
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // Unlike the _0040 classes, Arg0 here is an object-output reference, because T0 carries no
        // unmanaged constraint.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        // T1 to T5 are unmanaged and so are read from value outputs.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        // T6 also lacks the constraint, so both ends of the argument list are object inputs.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        // Seven inputs; the mix of value and object references does not change the count or the
        // order.
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // The base inputs are consumed first; then 0 to 6 pick Arg0 to Arg6 no matter what kind of
        // output each one references.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                default:
                    // A remaining index past the seventh input is reduced by seven before null is
                    // returned.
                    index -= 7;
                    return null;
            }
        }
        // One output; a remaining index of 0 is Result.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0) return Result;
            index -= 1;
            return null;
        }
        public override string NodeName => "Function Proxy";
        // Arg0 and Arg6 are created as object-output references and the rest as value-output
        // references, matching the field types.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // The layout matches the first seven-argument class: 0 to 4 are base members, 5 to 11 are
        // the arguments, and 12 is Result; for example, index 5 returns the object-typed Arg0.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Next;
                case 4: return Method;
                case 5: return Arg0;
                case 6: return Arg1;
                case 7: return Arg2;
                case 8: return Arg3;
                case 9: return Arg4;
                case 10: return Arg5;
                case 11: return Arg6;
                case 12: return Result;
                // Any index outside 0 to 12 throws.
                default: throw new ArgumentOutOfRangeException();
            }
        }

        // Factory returning an unbound wrapper.
        public static SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Eight-argument proxy in which T0 and T6 are object inputs, while T1 to T5 and T7 are
    /// unmanaged value inputs; the result is an object output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T1 : unmanaged
        where T2 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where T7 : unmanaged
    {
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        // The bound eight-argument runtime node, null when nothing has been created or associated.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public override N Instantiate<N>()
        {
            // A second Instantiate without ClearInstance throws instead of replacing the bound
            // node.
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = nodeInstance;
            return nodeInstance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Rejects any node that is not exactly this eight-argument closed type.
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode))
                throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));

            TypedNodeInstance = typedNode;
        }

        // Releases the runtime node so a new one can be created or associated.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        // The first argument is unconstrained, so it references an object output.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        // T6 is unconstrained, so this argument references an object output.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
        // T7 is unmanaged, so the final argument references a value output.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        // Eight inputs, Arg0 to Arg7, matching the cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        // After the base inputs, a remaining index of 0 to 7 maps directly onto Arg0 to Arg7.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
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
                default:
                    // Shifts past all eight inputs; for example, a remaining index of 8 comes back
                    // as 0 with null.
                    index -= 8;
                    return null;
            }
        }
        // One output slot; a remaining index of 0 gives Result, and any other index is reduced by
        // one.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0) return Result;
            index -= 1;
            return null;
        }
        public override string NodeName => "Function Proxy";
        // All eight argument references and Result are created after the base members.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Layout: base members at 0 to 4, Arg0 to Arg7 at 5 to 12, and Result at 13; for example,
        // index 12 returns Arg7.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return persistent;
                case 1: return updateOrder;
                case 2: return EnabledField;
                case 3: return Next;
                case 4: return Method;
                case 5: return Arg0;
                case 6: return Arg1;
                case 7: return Arg2;
                case 8: return Arg3;
                case 9: return Arg4;
                case 10: return Arg5;
                case 11: return Arg6;
                case 12: return Arg7;
                case 13: return Result;
                // Indices outside 0 to 13 throw ArgumentOutOfRangeException.
                default: throw new ArgumentOutOfRangeException();
            }
        }

        // Creates a new wrapper with no runtime node bound.
        public static SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0041<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
