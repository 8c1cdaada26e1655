/*
 * Proxy classes that tie a synchronized data-model node to a runtime ProtoFlux node calling an
 * async function that returns Task<TResult>, in variants taking four to eight arguments. Each
 * proxy holds one SyncRef per argument, pointing at the output of another node that feeds it, and
 * one object output for the result. The runtime node is created by Instantiate or bound by
 * AssociateInstanceInternal, and ClearInstance must run before the proxy can take another. Input,
 * output and sync-member lookups use flat indices, with the base class's members coming before
 * this class's own arguments and Result.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Assets;
using Elements.Data;
using Elements.Core;
using Elements.Quantity;
using SharpPipe;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.CommonAvatar;
using Awwdio;
using SkyFrost.Base.Models;
using System.Net.Mail;
using TwitchLib.Client.Enums;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Six-argument variant. An unmanaged type parameter (T0, T2, T4, T5) is fed through a value
    /// output, and any other (T1, T3) through an object output, so the argument kinds follow the
    /// generic constraints. In the sync-member table, indices 0 to 4 are inherited members, 5 to 10
    /// are Arg0 to Arg5 and 11 is Result; any other index throws ArgumentOutOfRangeException.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
    {
        /// <summary>
        /// The global:: prefix is needed because, inside the FrooxEngine.FrooxEngine namespace, an
        /// unqualified FrooxEngine.ProtoFlux would resolve to this proxy's own namespace. The
        /// runtime node class shares this class's name but lives in a different namespace.
        /// </summary>
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult>);
        /// <exclude />
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
        /// <exclude />
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <exclude />
        public override N Instantiate<N>()
        {
            // Only one runtime node may belong to a proxy at a time, so a second call throws until
            // ClearInstance resets TypedNodeInstance.
            if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            var temp = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = temp;
            // The new node is stored before the cast, so if N is not compatible the caller gets
            // null while the proxy still keeps the node.
            return temp as N;
        }
        /// <exclude />
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // The type is checked before assigning, so a mismatched node throws and leaves any
            // earlier TypedNodeInstance in place.
            if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult> typedNode) throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
            TypedNodeInstance = typedNode;
        }
        /// <exclude />
        public override void ClearInstance()
        {
            // After this runs, NodeInstance is null and Instantiate can create a fresh node.
            TypedNodeInstance = null;
        }
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        /// <exclude />
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        /// <exclude />
        public override int NodeInputCount => base.NodeInputCount + 6;
        /// <exclude />
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        /// <exclude />
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // The base class gets the index first. A non-null result means the slot is inherited.
            // Otherwise the index is read as relative to this class's own inputs.
            if (base.GetInputInternal(ref index) is { } v) return v;
            switch (index)
            {
                // Own index 0 is the first argument, so the case order here must match the order
                // of the argument list and of the sync-member table.
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                // This subtracts this class's six inputs, so a further layer can keep counting.
                // For example, if the index is 8 after the base, no case matches, it becomes 2 and
                // null is returned.
                default: index -= 6; return null;
            }
        }
        /// <exclude />
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            // Outputs chain the same way as inputs. The only output this class adds is Result, at
            // own index 0.
            if (base.GetOutputInternal(ref index) is { } v) return v;
            switch (index)
            {
                case 0: return Result;
                // An index past Result is reduced by one, the number of outputs this class adds,
                // before null is returned.
                default: index -= 1; return null;
            }
        }
        /// <exclude />
        public override string NodeName => "Async Function Proxy";
        /// <exclude />
        protected override void InitializeSyncMembers()
        {
            // Every field assigned below is read by GetSyncMember and the index lookups, so
            // leaving one out would make those calls return null for its slot.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            // Result is always an object output, because TResult has no unmanaged constraint in
            // any of these proxies.
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        /// <exclude />
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
        /// <exclude />
        public static AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult> __New() => new AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument variant: the six-argument layout plus Arg6, which is a value output because
    /// T6 is unmanaged. This moves Result to sync-member index 12 and to own input count 7.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
    {
        /// <summary>
        /// As in the other variants, global:: keeps the name from resolving inside the
        /// FrooxEngine.FrooxEngine namespace.
        /// </summary>
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>);
        /// <exclude />
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
        /// <exclude />
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <exclude />
        public override N Instantiate<N>()
        {
            // This guard throws when a node is already held, whether it was created here or bound
            // through AssociateInstanceInternal.
            if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            var temp = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = temp;
            return temp as N;
        }
        /// <exclude />
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // The runtime type must match all eight generic arguments exactly, including TResult.
            // A node with the same name but other type arguments fails this test.
            if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode) throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
            TypedNodeInstance = typedNode;
        }
        /// <exclude />
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        /// <exclude />
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        /// <exclude />
        public override int NodeInputCount => base.NodeInputCount + 7;
        /// <exclude />
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        /// <exclude />
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // After the base has taken its inputs, own indices 0 to 6 map to Arg0 to Arg6 in
            // order.
            if (base.GetInputInternal(ref index) is { } v) return v;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                // Arg6 is the only input this variant adds, so NodeInputCount and this case must
                // change together.
                case 6: return Arg6;
                // For example, an index of 9 after the base becomes 2 and returns null.
                default: index -= 7; return null;
            }
        }
        /// <exclude />
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            // The base class takes the index first here too. Result stays at own output index 0 in
            // every variant.
            if (base.GetOutputInternal(ref index) is { } v) return v;
            switch (index)
            {
                case 0: return Result;
                default: index -= 1; return null;
            }
        }
        /// <exclude />
        public override string NodeName => "Async Function Proxy";
        /// <exclude />
        protected override void InitializeSyncMembers()
        {
            // Arg6 must be created here along with the others, or sync-member index 11 would hand
            // back null.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        /// <exclude />
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
        /// <exclude />
        public static AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Eight-argument variant: the seven-argument layout plus Arg7, a value output for the
    /// unmanaged T7. In the sync-member table, Arg7 is index 12 and Result is index 13.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
    {
        /// <summary>
        /// This names the runtime node type with all nine generic arguments that this proxy uses.
        /// </summary>
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        /// <exclude />
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        /// <exclude />
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <exclude />
        public override N Instantiate<N>()
        {
            // A proxy that already holds a node has to be cleared before this method can be called
            // again.
            if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            var temp = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = temp;
            return temp as N;
        }
        /// <exclude />
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // A mismatched node throws here before any assignment, so the proxy's state does not
            // change.
            if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode) throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
            TypedNodeInstance = typedNode;
        }
        /// <exclude />
        public override void ClearInstance()
        {
            // Only the reference held by the proxy is dropped here. The argument and Result fields
            // keep their values.
            TypedNodeInstance = null;
        }
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
        /// <exclude />
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        /// <exclude />
        public override int NodeInputCount => base.NodeInputCount + 8;
        /// <exclude />
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        /// <exclude />
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // Any index the base resolves is returned unchanged. Otherwise, own indices 0 to 7
            // select Arg0 to Arg7.
            if (base.GetInputInternal(ref index) is { } v) return v;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                case 5: return Arg5;
                case 6: return Arg6;
                // Arg7 is the highest own input index, matching NodeInputCount being the base
                // count plus 8.
                case 7: return Arg7;
                // For example, an own index of 10 becomes 2 and returns null, so whatever calls
                // next can continue from there.
                default: index -= 8; return null;
            }
        }
        /// <exclude />
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            // The output lookup works the same in every variant, because each one adds only
            // Result.
            if (base.GetOutputInternal(ref index) is { } v) return v;
            switch (index)
            {
                case 0: return Result;
                default: index -= 1; return null;
            }
        }
        /// <exclude />
        public override string NodeName => "Async Function Proxy";
        /// <exclude />
        protected override void InitializeSyncMembers()
        {
            // The fields are created in the same order as the input cases and the sync-member
            // table, which keeps the three views easy to check against each other.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
            Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
            Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
            // Result is created last, matching its position at the end of the sync-member table.
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        /// <exclude />
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
        /// <exclude />
        public static AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_000A<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Four-argument variant in the other argument pattern: only T2 is unmanaged, so Arg2 is the
    /// single value output, and Arg0, Arg1 and Arg3 are object outputs. In the sync-member table,
    /// indices 5 to 8 are the arguments and 9 is Result.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, global::System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged
    {
        /// <summary>
        /// This class has the same name as the runtime node type, so global:: is needed to choose
        /// the one in the other namespace.
        /// </summary>
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult>);
        /// <exclude />
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }
        /// <exclude />
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <exclude />
        public override N Instantiate<N>()
        {
            // One runtime node per proxy, the same rule as in the other variants.
            if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            var temp = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult>();
            TypedNodeInstance = temp;
            return temp as N;
        }
        /// <exclude />
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // If the check passes, typedNode holds the cast node and becomes the instance the
            // proxy tracks.
            if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult> typedNode) throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult>)?.ToString());
            TypedNodeInstance = typedNode;
        }
        /// <exclude />
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        /// <exclude />
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        /// <exclude />
        public override int NodeInputCount => base.NodeInputCount + 4;
        /// <exclude />
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        /// <exclude />
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // The base class is asked first. Only when it returns null is the index matched
            // against this class's four arguments.
            if (base.GetInputInternal(ref index) is { } v) return v;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                // For example, an index of 5 after the base becomes 1 and returns null.
                default: index -= 4; return null;
            }
        }
        /// <exclude />
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            // Outputs chain through the base, then Result at own index 0.
            if (base.GetOutputInternal(ref index) is { } v) return v;
            switch (index)
            {
                case 0: return Result;
                default: index -= 1; return null;
            }
        }
        /// <exclude />
        public override string NodeName => "Async Function Proxy";
        /// <exclude />
        protected override void InitializeSyncMembers()
        {
            // Arg0, Arg1 and Arg3 refer to object outputs and Arg2 to a value output, matching the
            // field declarations and the generic constraints.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        /// <exclude />
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
        /// <exclude />
        public static AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult> __New() => new AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, TResult>();
    }
}
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Five-argument variant of the same pattern, with T2 and T4 unmanaged. This gives value
    /// outputs for Arg2 and Arg4 and object outputs for Arg0, Arg1 and Arg3, and Result sits at
    /// sync-member index 10.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task<TResult>>> where T2 : unmanaged where T4 : unmanaged
    {
        /// <summary>
        /// This points to the runtime node class with the same six generic arguments.
        /// </summary>
        public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult>);
        /// <exclude />
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
        /// <exclude />
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        /// <exclude />
        public override N Instantiate<N>()
        {
            // As in the other variants, this throws if a node is already held, so ClearInstance
            // has to run first.
            if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
            var temp = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult>();
            TypedNodeInstance = temp;
            return temp as N;
        }
        /// <exclude />
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            // Binding takes an existing node rather than creating one, and only an exact type
            // match is accepted.
            if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult> typedNode) throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult>)?.ToString());
            TypedNodeInstance = typedNode;
        }
        /// <exclude />
        public override void ClearInstance()
        {
            // Clearing here lets Instantiate or AssociateInstanceInternal succeed again.
            TypedNodeInstance = null;
        }
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        /// <exclude />
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
        /// <exclude />
        public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
        /// <exclude />
        public override int NodeInputCount => base.NodeInputCount + 5;
        /// <exclude />
        public override int NodeOutputCount => base.NodeOutputCount + 1;
        /// <exclude />
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            // Own input indices 0 to 4 follow the base's inputs, in argument order.
            if (base.GetInputInternal(ref index) is { } v) return v;
            switch (index)
            {
                case 0: return Arg0;
                case 1: return Arg1;
                case 2: return Arg2;
                case 3: return Arg3;
                case 4: return Arg4;
                // For example, an index of 7 after the base becomes 2 and returns null, which
                // marks it as past this class's five inputs.
                default: index -= 5; return null;
            }
        }
        /// <exclude />
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            // One added output, Result, so the default branch subtracts 1.
            if (base.GetOutputInternal(ref index) is { } v) return v;
            switch (index)
            {
                case 0: return Result;
                default: index -= 1; return null;
            }
        }
        /// <exclude />
        public override string NodeName => "Async Function Proxy";
        /// <exclude />
        protected override void InitializeSyncMembers()
        {
            // The base members are set up first. Each field created below must stay in step with
            // its slot in GetSyncMember, which is 5 to 9 for the arguments and 10 for Result.
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
            Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
            Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
            // Result is an object output even when TResult would be a value type, because its
            // field type is NodeObjectOutput in all five variants.
            Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
        }
        /// <exclude />
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
        /// <exclude />
        public static AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult> __New() => new AsyncObjectFunctionProxy_000B<T0, T1, T2, T3, T4, TResult>();
    }
}
