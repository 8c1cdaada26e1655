/*
 * Turns a data-model method into an eight-argument function node returning one value, with the
 * first two arguments taken as objects. The proxy stores its connections in sync members and binds
 * one runtime node at a time through Instantiate or AssociateInstanceInternal, releasing it with
 * ClearInstance. Input, output and sync-member lookups share one layout: base entries first, then
 * Arg0–Arg7, then Result.
 */
using FrooxEngine;
using System;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// T2, T3, T6 and TResult must be unmanaged and use value outputs; T0, T1, T4, T5 and T7 are
    /// unconstrained and use object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class SyncValueFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T2 : unmanaged
    where T3 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
    {
        public SyncRef<INodeObjectOutput<T0>> Arg0;
        public SyncRef<INodeObjectOutput<T1>> Arg1;
        public SyncRef<INodeValueOutput<T2>> Arg2;
        public SyncRef<INodeValueOutput<T3>> Arg3;
        public SyncRef<INodeObjectOutput<T4>> Arg4;
        public SyncRef<INodeObjectOutput<T5>> Arg5;
        public SyncRef<INodeValueOutput<T6>> Arg6;
        public SyncRef<INodeObjectOutput<T7>> Arg7;

        // This is qualified with global:: because the enclosing namespace also contains a
        // FrooxEngine segment, which would capture the unqualified name.
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public NodeValueOutput<TResult> Result;

        // Set by Instantiate or AssociateInstanceInternal and reset to null by ClearInstance.
        public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

        // Refuses to create a node while one is already bound.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = syncValueFunctionProxy;
            // The node is bound before the cast, so an incompatible N still leaves it set while
            // returning null.
            return syncValueFunctionProxy as N;
        }

        // Takes over a node created elsewhere, replacing any current binding; a node of the wrong
        // type throws and leaves it unchanged.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy)
            {
                TypedNodeInstance = syncValueFunctionProxy;
                return;
            }
            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Eight argument inputs and one result output sit on top of whatever the base class
        // reports.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // Indices left after the base inputs select Arg0 at 0 through Arg7 at 7.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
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
            default:
                // An incoming 8 leaves 0 for the next lookup once these eight inputs are skipped.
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
            if (index == 0)
            {
                return Result;
            }
            // Skipping Result lowers the index by one for later lookups.
            index--;
            return null;
        }

        public override string NodeName => "Function Proxy";

        public SyncValueFunctionProxy_00B3()
        {
        }

        // All eight argument references and the result output are created here, after the base
        // members.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            Arg2 = new SyncRef<INodeValueOutput<T2>>();
            Arg3 = new SyncRef<INodeValueOutput<T3>>();
            Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            Arg5 = new SyncRef<INodeObjectOutput<T5>>();
            Arg6 = new SyncRef<INodeValueOutput<T6>>();
            Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            Result = new NodeValueOutput<TResult>();
        }

        // Index 5 begins Arg0 because 0–4 belong to inherited members; 13 is Result and any other
        // index throws.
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
        // Returns a new proxy made with the parameterless constructor.
        public static SyncValueFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        {
            return new SyncValueFunctionProxy_00B3<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        }
    }
}
