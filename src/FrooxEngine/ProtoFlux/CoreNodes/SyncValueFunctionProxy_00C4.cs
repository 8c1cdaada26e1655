/*
 * Connects an eight-argument function node that returns a value to the synced data model. The
 * proxy either creates its node through Instantiate or adopts an existing one through
 * AssociateInstanceInternal. It keeps that node in TypedNodeInstance until ClearInstance runs.
 * Beyond what the base class supplies, it exposes eight argument references and one Result output,
 * and it resolves each by index after the base class has had its turn. Arg0, Arg1 and Arg3–Arg5
 * reference value outputs, and Arg2, Arg6 and Arg7 reference object outputs.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes((GenericTypesAttribute.Group)3)]
    public class SyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T0 : unmanaged
        where T1 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where TResult : unmanaged
    {
        // Reports the runtime node type this proxy builds, not the proxy's own type.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        // Null until Instantiate or AssociateInstanceInternal sets it, and null again after
        // ClearInstance; NodeInstance returns it as an INode.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Only one node per proxy is allowed, so a second call without ClearInstance in between
        // throws. The node is stored even when N does not fit, in which case the `as` cast returns
        // null.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return (node as N);
        }

        // Adopts a node created elsewhere; a node of any other type throws ArgumentException and
        // leaves the current instance unchanged.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        // Drops only the reference, which lets Instantiate succeed again; nothing is done to the
        // node itself here.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The eight arguments follow the base inputs and Result follows the base outputs, so the
        // totals are base + 8 and base + 1.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // The base gets the first claim on index by ref, so the switch sees whatever index the
        // base leaves; 0–7 then map to Arg0–Arg7.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef syncRef = base.GetInputInternal(ref index);
            if (syncRef != null)
            {
                return syncRef;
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
            }
            // When no slot here matches, 8 is subtracted so that the index counts past these
            // slots, and null signals that nothing was found; for example, 10 becomes 2.
            index -= 8;
            return null;
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput syncRef = base.GetOutputInternal(ref index);
            if (syncRef != null)
            {
                return syncRef;
            }

            switch (index)
            {
                case 0:
                    return Result;
            }
            // Same scheme with a single slot: 0 is Result, and anything else drops by 1, so 3
            // becomes 2.
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        // Each ArgN holds a synced reference to another node's output that supplies argument N of
        // the function.
        public SyncRef<INodeValueOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeValueOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        public SyncRef<INodeObjectOutput<T7>> Arg7;

        public NodeValueOutput<TResult> Result;

        // The base members are set up first, then each argument and Result; until this runs the
        // fields are null, so lookups return null for them.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeValueOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Flat numbering of all synced members: 0–4 are the inherited persistent, updateOrder,
        // EnabledField, Next and Method, 5–12 are Arg0–Arg7, and 13 is Result. For example, 7
        // gives Arg2, and anything outside 0–13 throws ArgumentOutOfRangeException.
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

        // Creates the proxy itself, with no node instance attached yet.
        public static SyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncValueFunctionProxy_00C4<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
