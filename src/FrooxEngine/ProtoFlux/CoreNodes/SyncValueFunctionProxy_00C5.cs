/*
 * Connects an eight-argument function node that returns a value to the synced data model. The node
 * comes from Instantiate or is adopted through AssociateInstanceInternal, and it stays in
 * TypedNodeInstance until ClearInstance. Inputs and outputs are looked up by index, first through
 * the base class and then through this class's eight argument slots and one Result slot. Arg1 and
 * Arg3–Arg5 reference value outputs, and Arg0, Arg2, Arg6 and Arg7 reference object outputs.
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
    public class SyncValueFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T1 : unmanaged
        where T3 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where TResult : unmanaged
    {
        // Gives the runtime node type that Instantiate creates, not the type of this proxy.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        // Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance;
        // NodeInstance exposes it as an INode.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // A second call throws unless ClearInstance ran first. The new node is recorded before the
        // cast, so an N that does not fit still leaves it stored while null is returned.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return (node as N);
        }

        // Accepts only the matching node type; any other node raises ArgumentException without
        // changing the stored instance.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        // Releases the reference so that Instantiate can run again; the node object itself is not
        // touched.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Counts are the base totals plus the eight arguments, and plus the one Result output.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // The base checks index first, passing it by ref, and only when it returns null does the
        // switch map 0–7 to Arg0–Arg7.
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
            // When nothing here matches, the index drops by 8 so that it stays relative to the
            // slots after these, and the method returns null; for example, 9 becomes 1.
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
            // The single output slot uses the same rule: 0 is Result, and otherwise the index
            // drops by 1, so 4 becomes 3.
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        // Each ArgN is a synced reference to the output of another node that supplies argument N.
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeValueOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeValueOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        public SyncRef<INodeObjectOutput<T7>> Arg7;

        public NodeValueOutput<TResult> Result;

        // The base runs first, then each field is created; before this call the fields are null,
        // and the lookup methods would return null for them.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeValueOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Maps a flat index to a synced member: 0–4 are the inherited persistent, updateOrder,
        // EnabledField, Next and Method, 5–12 are Arg0–Arg7, and 13 is Result. For example, 5
        // gives Arg0, and any other index throws ArgumentOutOfRangeException.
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

        // Builds a fresh proxy; no node instance is attached until Instantiate or association.
        public static SyncValueFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncValueFunctionProxy_00C5<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
