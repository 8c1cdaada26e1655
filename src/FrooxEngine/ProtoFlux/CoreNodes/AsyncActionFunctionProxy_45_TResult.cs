/*
 * Declares four ProtoFlux data-model wrappers, each a DataModelAsyncMethodProxy over a delegate
 * that takes seven or eight arguments and returns a Task<TResult>, and each paired with a runtime
 * node class of the same name in FrooxEngine.ProtoFlux.CoreNodes. Every wrapper holds one SyncRef
 * per argument, wired to an output of another node, plus one Result output. A wrapper's runtime
 * node is created by Instantiate or adopted by AssociateInstanceInternal, and released by
 * ClearInstance. Inputs and outputs are found by index through a chain in which the base class
 * sees the index first and this class then matches what remains from zero. GetSyncMember gives
 * every synced member a fixed slot, with the five base members first.
 */
using FrooxEngine.ProtoFlux;
using System;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Wraps the eight-argument runtime node. Arguments whose type parameter is constrained to
    /// unmanaged (T1, T3, T4, T5 and T7) are wired from value outputs, and the rest (T0, T2 and T6)
    /// from object outputs. The delegate type passed to the base is Func&lt;T0..T7,
    /// Task&lt;TResult&gt;&gt;.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    public class AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
    {
        // T0 has no unmanaged constraint, so this argument links to an object output. It stays
        // null until InitializeSyncMembers runs.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        // T1 is unmanaged, so this argument links to a value output instead.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        // The single output of the node. It is an object output whatever TResult is, since TResult
        // carries no constraint.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // Names the runtime node type, which lives in FrooxEngine.ProtoFlux.CoreNodes rather than
        // in this wrapper's own namespace with its doubled FrooxEngine segment.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);


        // Set only by Instantiate and AssociateInstanceInternal, and reset to null by
        // ClearInstance. NodeInstance exposes the same object through the untyped INode interface.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Allows only one runtime node per wrapper at a time. A second call throws unless
            // ClearInstance has run in between.
            if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            // The new node is stored even when the caller's N does not match it, in which case the
            // as-cast hands back null instead of throwing.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Adopts a node made elsewhere. There is no already-instantiated check here, so a
            // matching node replaces any current one, while a mismatch throws and leaves
            // TypedNodeInstance unchanged.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7, TResult> val)
            {
                TypedNodeInstance = val;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            // Only drops the reference. The runtime node itself is not touched, and Instantiate
            // may be called again afterwards.
            TypedNodeInstance = null;
        }

        // The 8 must match the eight cases in GetInputInternal and the amount subtracted in its
        // Index helper. Changing one without the others would shift every later input index.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            // The base sees the index first, by reference. Once it returns null, index is read as
            // relative to this class's own inputs, which is why the switch below starts at 0.
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            // For example, a relative index of 3 returns Arg3, while a relative 10 falls to the
            // default branch, leaves index at 2 and returns null.
            return index switch
            {
                0 => Arg0,
                1 => Arg1,
                2 => Arg2,
                3 => Arg3,
                4 => Arg4,
                5 => Arg5,
                6 => Arg6,
                7 => Arg7,
                _ => Index(ref index),
            };
            // Takes this class's eight inputs off the index so that the caller gets back an offset
            // past them, and returns null to signal no match.
            ISyncRef Index(ref int index)
            {
                index -= 8;
                return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            // Outputs chain the same way as inputs. Here the only local output is Result at
            // relative index 0.
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            if (index == 0)
            {
                return Result;
            }
            // A non-zero index is reduced by the one output owned here. A relative 1 therefore
            // comes back as 0 with a null result.
            index--;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // Base members are created before the arguments, so base state exists first.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Slots 0 to 4 are the base members, slots 5 to 12 are Arg0 to Arg7, and Result is slot
        // 13. Any index below 0 or above 13 throws ArgumentOutOfRangeException, and reordering the
        // cases changes which member an index refers to.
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
                12 => Arg7, 
                13 => Result, 
                _ => throw new global::System.ArgumentOutOfRangeException(), 
            };
        }


        // Static factory that builds the wrapper through its parameterless constructor. Its sync
        // members are still unset until InitializeSyncMembers is called.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0045<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
    /// <summary>
    /// Seven-argument wrapper. Here T0, T3, T4 and T5 are unmanaged and link to value outputs,
    /// while T1, T2 and T6 link to object outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    public class AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
    {
        // Value output, because T0 is constrained to unmanaged in this class.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

        // Result follows the last argument, so its sync-member slot is 12 here rather than 13.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult>);


        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Same single-instance rule as the other wrappers: call ClearInstance before making a
            // new node.
            if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Only a node of exactly this seven-argument runtime type is accepted. Any other INode
            // throws ArgumentException.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult> val)
            {
                TypedNodeInstance = val;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // There are seven inputs here, matching the seven cases below and the subtraction in
        // Index.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            // With seven local inputs, a relative index of 6 gives Arg6, and 9 falls through to
            // Index, which leaves index at 2.
            return index switch
            {
                0 => Arg0,
                1 => Arg1,
                2 => Arg2,
                3 => Arg3,
                4 => Arg4,
                5 => Arg5,
                6 => Arg6,
                _ => Index(ref index),
            };
            // Subtracts 7, the number of inputs this class owns, before returning null.
            ISyncRef Index(ref int index)
            {
                index -= 7;
                return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            if (index == 0)
            {
                return Result;
            }
            // Works the same way as in the other wrappers: a relative index past 0 is reduced by
            // one.
            index--;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // The base call must come first. The argument refs and Result are only created after
            // it.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // The base slots 0 to 4 are the same as in the eight-argument classes, but the table
            // ends at Result in slot 12 and any higher index throws.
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
                _ => throw new global::System.ArgumentOutOfRangeException(), 
            };
        }


        // Returns a new, uninitialized wrapper of this seven-argument shape.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
    /// <summary>
    /// Shares its name with the class above but has nine type parameters, and C# tells generic
    /// types apart by arity. It differs from the 0045 wrapper only in that Arg0 is a value input
    /// and Arg1 an object input.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    public class AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
    {
        // T0 is unmanaged here, so the link is to a value output.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

        // The eighth argument, a value input because T7 is unmanaged.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        // The runtime node type named here also has nine type parameters, so it is distinct from
        // the seven-argument runtime node of the same name.
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);


        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Rejects a second Instantiate while a node is still held.
            if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = instance;
            // The node is kept in TypedNodeInstance whether or not the cast to N succeeds.
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Accepts only the eight-argument runtime node. Passing the seven-argument node of the
            // same name throws, because the generic arity differs.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult> val)
            {
                TypedNodeInstance = val;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Eight inputs, so this count, the switch cases and the subtraction of 8 must change
        // together.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            // For example, a relative index of 7 returns Arg7, and 8 becomes 0 with a null result
            // for the caller to continue from.
            return index switch
            {
                0 => Arg0,
                1 => Arg1,
                2 => Arg2,
                3 => Arg3,
                4 => Arg4,
                5 => Arg5,
                6 => Arg6,
                7 => Arg7,
                _ => Index(ref index),
            };
            ISyncRef Index(ref int index)
            {
                // Subtracts this class's full input count so that an index past Arg7 is passed on
                // as an offset.
                index -= 8;
                return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            // Result is the only local output. For any other relative index, null is returned with
            // index reduced by one.
            if (index == 0)
            {
                return Result;
            }
            index--;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // Builds the base members before the eight argument refs and the Result output.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Fourteen slots, laid out as in the 0045 wrapper: base members 0 to 4, Arg0 to Arg7
            // in 5 to 12, and Result in 13.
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
                _ => throw new global::System.ArgumentOutOfRangeException(), 
            };
        }


        // Factory for the eight-argument form of this name.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
    /// <summary>
    /// Seven-argument wrapper in which only T3, T4 and T5 are unmanaged. Arg0, Arg1, Arg2 and Arg6
    /// therefore link to object outputs, and Arg3 to Arg5 to value outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    public class AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
    {
        // Object output, because T0 has no unmanaged constraint in this class.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        // First value input of this class. T3 is the first unmanaged parameter.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

        // The object output for the awaited result. It takes slot 12 in GetSyncMember.
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult>);


        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws if a runtime node is already held, as in the other wrappers.
            if (TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = instance;
            return instance as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Type test against this class's own runtime node. A mismatch throws without changing
            // the current instance.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult> val)
            {
                TypedNodeInstance = val;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }

        public override void ClearInstance()
        {
            // Clearing the reference lets Instantiate or AssociateInstanceInternal set a fresh
            // node.
            TypedNodeInstance = null;
        }

        // Seven inputs, and this count must match the cases in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            // Relative indexes 0 to 6 map to Arg0 to Arg6. Any other index is handed to Index,
            // which shifts it by 7.
            return index switch
            {
                0 => Arg0,
                1 => Arg1,
                2 => Arg2,
                3 => Arg3,
                4 => Arg4,
                5 => Arg5,
                6 => Arg6,
                _ => Index(ref index),
            };
            ISyncRef Index(ref int index)
            {
                // Leaves the remaining offset in index. For example, 8 becomes 1.
                index -= 7;
                return null;
            }
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
            if (outputInternal != null)
            {
                return outputInternal;
            }
            if (index == 0)
            {
                return Result;
            }
            // A relative index of 2 returns null with index at 1.
            index--;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        protected override void InitializeSyncMembers()
        {
            // The base is initialized first, and then the seven arguments and Result are created.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        public override ISyncMember GetSyncMember(int index)
        {
            // Slots 5 to 11 hold Arg0 to Arg6 and slot 12 holds Result. An index of 13 or more
            // throws.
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
                _ => throw new global::System.ArgumentOutOfRangeException(), 
            };
        }


        // Creates the wrapper without initializing its sync members.
        public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0047<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
