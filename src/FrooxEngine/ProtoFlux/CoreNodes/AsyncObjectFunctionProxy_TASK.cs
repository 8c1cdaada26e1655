/*
 * Defines five data-model proxy classes, each standing for a runtime node of the same name in the
 * global FrooxEngine.ProtoFlux.CoreNodes namespace that calls an asynchronous delegate returning
 * Task<TResult>. The classes differ only in how many parameters they take and which of them are
 * unmanaged. Every unmanaged type parameter is wired through an INodeValueOutput reference and
 * every other one through an INodeObjectOutput reference, while the result is always a
 * NodeObjectOutput. Each proxy holds at most one runtime node at a time: Instantiate creates it,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance drops it. Input and output
 * lookups ask the base class first, then map the remaining local index onto this class's own Arg
 * fields and Result.
 */
using System;
using System.Threading.Tasks;

using FrooxEngine;
using FrooxEngine.ProtoFlux;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Proxy for a six-argument async function, Func&lt;T0..T5, Task&lt;TResult&gt;&gt;. T2, T4 and
    /// T5 are constrained to unmanaged, so they are read from value outputs; T0, T1 and T3 come
    /// from object outputs.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
    {

        // Names the runtime node type this proxy builds. That type lives in the global
        // FrooxEngine.ProtoFlux.CoreNodes namespace, not in this class's own
        // FrooxEngine.FrooxEngine namespace, so the two same-named types must keep the same
        // generic arity and order.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>);
            }
        }
        // Holds the single runtime node bound to this proxy. It is null until Instantiate or
        // AssociateInstanceInternal sets it, and null again after ClearInstance.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Creates the runtime node at most once per binding; a second call without ClearInstance
        // in between throws InvalidOperationException. The node is stored before the as cast to N,
        // so it stays bound whatever N the caller asks for.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>();
            var node = TypedNodeInstance as N;
            return  node;
        }

        // Binds an existing runtime node instead of creating one. Unlike Instantiate, it does not
        // check for an earlier binding and simply replaces it. It throws ArgumentException for any
        // node that is not this closed generic runtime type or derived from it.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> typedNode))
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>));
            TypedNodeInstance = typedNode;
        }

        // Drops the binding so that Instantiate can be called again. The runtime node object
        // itself is not touched here.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        #region ImplementationDetails
        // Adds the six Arg inputs to whatever the base declares. This number must match the six
        // cases handled in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 6;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Looks up an input by a flat index shared along the class chain, and the base gets the
        // first try. When the base returns null, the switch treats index as local to this class,
        // as the base is expected to reduce it past its own inputs, just as this method's default
        // branch does. So local 2 yields Arg2. For local 6 or more, it subtracts 6 and returns
        // null, leaving the rest for any further lookup; local 8, for example, leaves 2.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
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
                default:
                    index -= 6;
                    return null;
            }
        }

        // Uses the same chained lookup for outputs. Local index 0 is Result, the only output this
        // class adds; any other local index is reduced by 1 and null is returned.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        // All five classes here share this display name, so the name alone does not tell the
        // parameter count.
        public override string NodeName => "Async Function Proxy";

        #endregion ImplementationDetails

        // Arg0 to Arg5 are synced references to the outputs that feed the function's arguments, in
        // order. The split between value and object outputs follows the unmanaged constraints on
        // T2, T4 and T5.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        // Single output that carries the awaited TResult of the function.
        public NodeObjectOutput<TResult> Result;

        // Calls the base first, then creates each Arg reference and the Result output. Every field
        // that GetSyncMember returns must be assigned here, or that index yields null.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Maps fixed sync member indices: 0 to 4 are the base members persistent, updateOrder,
        // EnabledField, Next and Method; 5 to 10 are Arg0 to Arg5; and 11 is Result. Any other
        // index, negative ones included, throws ArgumentOutOfRangeException. Inserting or
        // reordering an entry shifts every index after it.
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
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        // Returns a new proxy with no runtime node bound; TypedNodeInstance stays null until
        // Instantiate or AssociateInstanceInternal.
        public static AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, TResult>();
        }
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument variant of the same proxy. T2, T4, T5 and T6 are unmanaged and read from
    /// value outputs, while T0, T1 and T3 use object outputs.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
    {

        // Must name the seven-argument runtime type in the global namespace, with the same
        // type-parameter order as this class.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult>);
            }
        }
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Throws if a node is already bound. Otherwise it creates and stores the runtime node and
        // returns it cast with as.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult>();
            var node = TypedNodeInstance as N;
            return  node;
        }

        // Replaces any current binding without checking it. A node of the wrong closed generic
        // type raises ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode))
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult>));
            TypedNodeInstance = typedNode;
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        #region ImplementationDetails
        // Adds seven inputs, matching the cases 0 to 6 in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 7;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // After the base declines, local 6 returns Arg6, the last argument. Local 7 or more is
        // reduced by 7, so local 9 leaves 2, and null is returned.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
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
                    index -= 7;
                    return null;
            }
        }

        // Result is local output 0; anything beyond it is reduced by 1 for the next lookup.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        #endregion ImplementationDetails

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        // Arg6 is a value output because T6 is unmanaged.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        public NodeObjectOutput<TResult> Result;

        // Base members first, then the seven Arg references and Result, all of which GetSyncMember
        // hands out by index.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Indices 0 to 4 are base members, 5 to 11 are Arg0 to Arg6, and 12 is Result; anything
        // else throws ArgumentOutOfRangeException.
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
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        // Factory for an unbound seven-argument proxy.
        public static AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, TResult>();
        }
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Eight-argument variant. T2 and T4 to T7 are unmanaged and use value outputs, while T0, T1
    /// and T3 use object outputs.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {

        // Names the eight-argument runtime type, which must keep the same generic parameter order.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Same single-creation rule: ClearInstance must run before a second Instantiate, or
        // InvalidOperationException is thrown.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            var node = TypedNodeInstance as N;
            return  node;
        }

        // Accepts only the eight-argument runtime type and overwrites any earlier binding.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode))
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
            TypedNodeInstance = typedNode;
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        #region ImplementationDetails
        // Adds eight inputs, one per Arg field, matching the switch below.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Local 0 to 7 map to Arg0 to Arg7. Beyond that, 8 is subtracted before null is returned,
        // so local 8 leaves 0 for the next lookup.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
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
                    index -= 8;
                    return null;
            }
        }

        // One added output, Result, at local index 0.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        #endregion ImplementationDetails

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

        // Arg7 is the last argument and reads a value output, since T7 is unmanaged.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

        public NodeObjectOutput<TResult> Result;

        // Creates the base members, then Arg0 to Arg7 and Result, in the same order as their
        // GetSyncMember indices.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Indices 5 to 12 are Arg0 to Arg7 and 13 is Result. The first five slots stay fixed to
        // the base members, and out-of-range indices throw.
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
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        // Factory for an unbound eight-argument proxy.
        public static AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Four-argument proxy where the unmanaged parameters come first. T0 and T1 read value outputs,
    /// while T2 and T3 read object outputs.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged
    {

        // Names the four-parameter runtime type of this name, again in the global namespace rather
        // than this class's own.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult>);
            }
        }
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Throws if already instantiated. Otherwise it stores the new runtime node and returns it
        // cast with as.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult>();
            var node = TypedNodeInstance as N;
            return  node;
        }

        // Requires the matching four-argument runtime type and replaces any current binding.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult> typedNode))
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult>));
            TypedNodeInstance = typedNode;
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        #region ImplementationDetails
        // Adds four inputs, matching the cases 0 to 3 in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 4;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Local 0 to 3 give Arg0 to Arg3. From 4 up, the index is reduced by 4, so local 5 leaves
        // 1, and null is returned.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                default:
                    index -= 4;
                    return null;
            }
        }

        // Result is the sole added output at local 0.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        #endregion ImplementationDetails

        // Arg0 and Arg1 are value outputs for the unmanaged T0 and T1; Arg2 and Arg3 below are
        // object outputs.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

        public NodeObjectOutput<TResult> Result;

        // Base members first, then the four Arg references and Result.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Indices 5 to 8 are Arg0 to Arg3 and 9 is Result; any other index throws
        // ArgumentOutOfRangeException.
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
                9 => Result, 
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        // Factory for an unbound four-argument proxy.
        public static AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, TResult>();
        }
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Five-argument variant with T0, T1 and T4 unmanaged and read from value outputs, while T2 and
    /// T3 come from object outputs.
    /// </summary>
    [GenericTypes((GenericTypesAttribute.Group)3)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged
    {

        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult>);
            }
        }
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Creates and stores the runtime node once. A repeat call before ClearInstance throws.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult>();
            var node = TypedNodeInstance as N;
            return  node;
        }

        // Replaces any current binding with the given node, which must be the five-argument
        // runtime type.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (!(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult> typedNode))
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult>));
            TypedNodeInstance = typedNode;
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        #region ImplementationDetails
        // Adds five inputs, matching the cases 0 to 4 in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 5;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Local 0 to 4 give Arg0 to Arg4. From 5 up, 5 is subtracted, so local 6 leaves 1, and
        // null is returned.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef input = base.GetInputInternal(ref index);
            if (input != null)
                return input;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                default:
                    index -= 5;
                    return null;
            }
        }

        // Result is local output 0; other local indices are reduced by 1.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
            if (output != null)
                return output;
            if (index == 0)
                return Result;
            index -= 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

        #endregion ImplementationDetails

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

        // Arg4 is a value output because T4 is unmanaged, unlike the object outputs Arg2 and Arg3.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

        public NodeObjectOutput<TResult> Result;

        // Creates the base members, then Arg0 to Arg4 and Result, each of which GetSyncMember
        // returns by index.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }

        // Indices 5 to 9 are Arg0 to Arg4 and 10 is Result. Indices 0 to 4 stay the base members,
        // and anything else throws ArgumentOutOfRangeException.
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
                10 => Result, 
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        // Factory for an unbound five-argument proxy, with TypedNodeInstance still null.
        public static AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult> __New()
        {
            return new AsyncObjectFunctionProxy_000C<T0, T1, T2, T3, T4, TResult>();
        }
    }
}
