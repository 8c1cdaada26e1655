/*
 * Connects an eight-argument function node that returns a value to the synced data model. The node
 * is either created by Instantiate or adopted by AssociateInstanceInternal, and it is kept in
 * TypedNodeInstance until ClearInstance. The proxy exposes eight argument references and one
 * Result output after the base class's own, and resolves them by index. Only Arg3–Arg5 reference
 * value outputs; Arg0–Arg2, Arg6 and Arg7 reference object outputs.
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
    public class SyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
        where T3 : unmanaged
        where T4 : unmanaged
        where T5 : unmanaged
        where TResult : unmanaged
    {
        // Returns the runtime node type that Instantiate builds, not this proxy's type.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        // Holds the created or associated node; it is null before either happens and after
        // ClearInstance, and NodeInstance exposes it as an INode.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        // Throws if a node already exists, so ClearInstance must come between two calls. The node
        // is stored even when the `as N` cast fails and null is returned.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = node;
            return (node as N);
        }

        // Takes over a node created elsewhere; a node of another type throws ArgumentException and
        // the current instance stays as it was.
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
            {
                TypedNodeInstance = typedInstance;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        // Clears only the reference, which allows a later Instantiate.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The totals add the eight argument inputs and the one Result output to the base counts.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // The base gets index first by ref; only when it returns null do 0–7 resolve to Arg0–Arg7.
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
            // An unmatched index is lowered by 8 so that it counts past these slots, and null
            // means not found here; for example, 8 becomes 0.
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
            // Same rule for the single output: 0 is Result, and otherwise the index drops by 1, so
            // 5 becomes 4.
            index -= 1;
            return null;
        }

        public override string NodeName => "Function Proxy";

        // Each ArgN is a synced reference to the output of another node that supplies argument N.
        public SyncRef<INodeObjectOutput<T0>> Arg0;

        public SyncRef<INodeObjectOutput<T1>> Arg1;

        public SyncRef<INodeObjectOutput<T2>> Arg2;

        public SyncRef<INodeValueOutput<T3>> Arg3;

        public SyncRef<INodeValueOutput<T4>> Arg4;

        public SyncRef<INodeValueOutput<T5>> Arg5;

        public SyncRef<INodeObjectOutput<T6>> Arg6;

        public SyncRef<INodeObjectOutput<T7>> Arg7;

        public NodeValueOutput<TResult> Result;

        // The base is initialised first, then each argument and Result; before this runs the
        // fields are null, and lookups would return null.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeValueOutput<T4>>();
            Arg5 = new SyncRef<INodeValueOutput<T5>>();
            Arg6 = new SyncRef<INodeObjectOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Flat numbering: 0–4 are the inherited persistent, updateOrder, EnabledField, Next and
        // Method, 5–12 are Arg0–Arg7, and 13 is Result. For example, 9 gives Arg4, and any index
        // outside 0–13 throws ArgumentOutOfRangeException.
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

        // Returns a new proxy with no node instance attached yet.
        public static SyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncValueFunctionProxy_00C7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
