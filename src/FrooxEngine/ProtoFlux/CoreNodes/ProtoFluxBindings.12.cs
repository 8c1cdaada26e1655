/*
 * Binds four function-proxy node types of the ProtoFlux runtime into the data model, one class per
 * type signature. Each class wraps a Func whose arguments arrive through synchronized references
 * to other nodes' outputs. Each binding creates or adopts one runtime node of the matching type
 * and keeps it in TypedNodeInstance until ClearInstance drops it. Inputs and outputs are found by
 * index: the base class answers first, and what remains of the index is mapped onto the class's
 * own Arg fields and its single Result. Arguments constrained to unmanaged are wired to value
 * outputs, the others to object outputs.
 */
using ProtoFlux.Core;
using System;
using Elements.Core;
using Elements.Assets;
using Renderite.Shared;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Nodes.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Bindings.TextRenderer;
using ProtoFlux.Core.Reflection;



#pragma warning disable CS0108 // Hides inherited member

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Wraps a Func of eight arguments and a result. It is the only class here whose first argument
    /// T0 is constrained to unmanaged and so is read from a value output, which is what sets it
    /// apart from the eight-argument SyncObjectFunctionProxy_0033 at the end.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.BindingTypes0)]
    public class SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        // The global:: prefix is required here. Inside this class's namespace, which begins with
        // FrooxEngine.FrooxEngine, an unprefixed FrooxEngine.ProtoFlux.CoreNodes path would
        // resolve to this binding class itself rather than to the runtime node of the same name
        // and type arguments.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        // Holds the one runtime node tied to this binding. It is null until Instantiate or
        // AssociateInstanceInternal sets it, and null again after ClearInstance. The new modifier
        // hides the base member of the same name, and NodeInstance returns this same object as an
        // INode.
        public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Allows one node per binding: a second call without ClearInstance in between throws
            // instead of replacing the stored node.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            // The node is stored before the cast. If N is not a type the node converts to, the
            // caller receives null while TypedNodeInstance still holds the new node.
            return instance as N;
        }

        // Adopts a node built elsewhere instead of creating one. The pattern match checks the
        // exact generic type and yields the typed reference in one step. Unlike Instantiate, this
        // method does not check whether a node is already held, so it overwrites any earlier one.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
            {
                TypedNodeInstance = instance;
                return;
            }
            // A null node or one with different type arguments fails the match and ends here. The
            // message names the full expected type.
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        // Only the reference is dropped; the node itself is not touched. After this, Instantiate
        // may succeed again.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

                    // Each Arg field references another node's output that supplies one argument,
                    // in order T0 to T7. The unmanaged parameters T0, T2, T3, T6 and T7 use value
                    // outputs; T1, T4 and T5 use object outputs.
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
                    // The node's only output. It is an object output for any TResult, since
                    // TResult has no unmanaged constraint.
                    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Adds the eight Arg inputs to the base count. This number must equal both the cases
        // handled in GetInputInternal and the amount its default branch subtracts.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;
        public SyncObjectFunctionProxy_0032()
        {}

        // Resolves an input by position in a chain. The base is asked first, and only when it
        // returns null is the index, as the base leaves it, treated as local to this class.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null) return input;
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
                // Past the eight local inputs, the index is reduced by eight and null is returned
                // so the search can go on. For example, an index of 10 reaching this switch leaves
                // as 2.
                default: { index -= 8; return null; }
            }
        }

        // Works like GetInputInternal with one local output: local index 0 is Result, and a larger
        // index drops by one before null is returned, so 3 leaves as 2.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null) return output;
            switch (index)
            {
                case 0: return Result;
                default: { index -= 1; return null; }
            }
        }

        // All four classes share this display name, so the title alone does not tell their
        // signatures apart.
        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // The base members are created first, then every Arg field and Result. Until this
            // runs, the fields that GetSyncMember returns for indices 5 and up are null.
            base.InitializeSyncMembers();
                        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
                        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
                        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
                        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
                        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
                        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
                        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
                        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
                        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();}
        // Gives each synchronized member a fixed position. Indices 0 to 4 are the base members
        // persistent, updateOrder, EnabledField, Next and Method; 5 to 12 are Arg0 to Arg7; 13 is
        // Result; 14 members in all. Any other index, negative ones included, throws
        // ArgumentOutOfRangeException. Reordering the entries changes which member each index
        // reaches.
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

        // Static factory equal to calling the parameterless constructor. It does not instantiate a
        // runtime node, so TypedNodeInstance starts as null.
        public static SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Six-argument form. T2 and T3 are unmanaged and read from value outputs, while T0, T1, T4 and
    /// T5 come from object outputs. The two classes after it share its name, and C# tells the three
    /// apart only by their number of type parameters.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.BindingTypes0)]
    public class SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T2 : unmanaged where T3 : unmanaged
    {
        // As in the class above, global:: makes this name reach the runtime node rather than this
        // binding class.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult>);

        public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws while a node is held, so a stored node is never silently replaced by this
            // path.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Accepts only the six-argument runtime node with these exact type arguments. A node
            // from one of the same-named classes with seven or eight arguments fails the match.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult> instance)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult>));
        }

        public override void ClearInstance()
        {
            // After this, both Instantiate and NodeInstance behave as for a fresh binding.
            TypedNodeInstance = null;
        }

                    // Arguments T0 to T5 in order. Here Arg0 and Arg1 are object outputs, unlike
                    // Arg0 in the first class.
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
                    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Six inputs, matching cases 0 to 5 below and the 6 subtracted in the default branch.
        public override int NodeInputCount => base.NodeInputCount + 6;

        public override int NodeOutputCount => base.NodeOutputCount + 1;
        public SyncObjectFunctionProxy_0033()
        {}

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null) return input;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                // An index of 6 arriving here is just past Arg5 and leaves as 0, handing the
                // search on.
                default: { index -= 6; return null; }
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null) return output;
            switch (index)
            {
                case 0: return Result;
                // With one local output, any index other than 0 loses exactly one here.
                default: { index -= 1; return null; }
            }
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // Base members must exist before the class's own, matching the order GetSyncMember
            // numbers them.
            base.InitializeSyncMembers();
                        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
                        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
                        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
                        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
                        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
                        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
                        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();}
        // Positions 0 to 11: the five base members, Arg0 to Arg5 at 5 to 10, and Result at 11; 12
        // and above throw.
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
                        11 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Builds the six-argument binding with no node attached yet.
        public static SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
}namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument form, which adds T6 as another unmanaged argument read from a value output.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.BindingTypes0)]
    public class SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged
    {
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws when a node is already held; call ClearInstance first to make a new one.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // The type test also rejects nodes of the same-named six- and eight-argument classes.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }

        public override void ClearInstance()
        {
            // Forgets the node reference without changing the node.
            TypedNodeInstance = null;
        }

                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
                    // The new seventh argument, wired to a value output because T6 is unmanaged.
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
                    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Seven inputs: Arg0 to Arg6, matching the seven cases and the 7 subtracted below.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;
        public SyncObjectFunctionProxy_0033()
        {}

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null) return input;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                // For example, an index of 9 reaching this switch leaves as 2.
                default: { index -= 7; return null; }
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null) return output;
            switch (index)
            {
                // Result is the single local output, so 1 leaves as 0.
                case 0: return Result;
                default: { index -= 1; return null; }
            }
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // Base setup runs first, so base members exist before the seven Arg fields and Result.
            base.InitializeSyncMembers();
                        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
                        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
                        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
                        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
                        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
                        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
                        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
                        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();}
        // Positions 0 to 12: base members 0 to 4, Arg0 to Arg6 at 5 to 11, Result at 12; any other
        // index throws.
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
                        12 => Result,
            _ => throw new ArgumentOutOfRangeException()
        };

        // Factory for the seven-argument binding; no runtime node exists until Instantiate or
        // AssociateInstanceInternal runs.
        public static SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Eight-argument form. It has the same inputs as SyncObjectFunctionProxy_0032, except that T0
    /// is unconstrained here and Arg0 therefore references an object output.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.BindingTypes0)]
    public class SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Guards the single-node rule the same way as the other classes.
            if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
            var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Accepts only a node whose first type argument need not be unmanaged. A node of
            // SyncObjectFunctionProxy_0032 with the same arguments is a different type and throws.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
            {
                TypedNodeInstance = instance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            // Clearing makes room for a later Instantiate.
            TypedNodeInstance = null;
        }

                    // Arguments T0 to T7 in order; value outputs for T2, T3, T6 and T7, object
                    // outputs for the rest.
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
                    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
                    public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Eight inputs, equal to the eight cases below and the 8 subtracted on a miss.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;
        public SyncObjectFunctionProxy_0033()
        {}

        protected override ISyncRef GetInputInternal(ref int index)
        {
            var input = base.GetInputInternal(ref index);
            if (input != null) return input;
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
                // For example, an index of 8 is just past Arg7 and leaves as 0.
                default: { index -= 8; return null; }
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var output = base.GetOutputInternal(ref index);
            if (output != null) return output;
            switch (index)
            {
                // A miss here lowers the index by one, the size of this class's output list.
                case 0: return Result;
                default: { index -= 1; return null; }
            }
        }

        public override string NodeName => "Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // Creates the members in the same order as the first class, since the two share one
            // member layout.
            base.InitializeSyncMembers();
                        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
                        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
                        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
                        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
                        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
                        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
                        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
                        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
                        Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();}
        // Same layout as the first class: 0 to 4 base, 5 to 12 Arg0 to Arg7, 13 Result; anything
        // else throws.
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

        // Factory for the eight-argument binding, returning it without a runtime node.
        public static SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
