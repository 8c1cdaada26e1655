/*
 * Describes, for the data model, a ProtoFlux node that runs an asynchronous function of eight
 * arguments and yields the awaited value of an unmanaged result type. The eight SyncRef fields
 * link to other nodes' outputs that feed the arguments, and Result exposes the awaited value as a
 * single value output. Instantiate or AssociateInstanceInternal binds the one runtime node this
 * proxy backs, and ClearInstance releases it. GetInputInternal, GetOutputInternal and
 * GetSyncMember map flat indices onto these members, after the members of the base class.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.Undo;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;



[GenericTypes(GenericTypesAttribute.Group.Common | GenericTypesAttribute.Group.Record)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T3: unmanaged where T5: unmanaged where T6: unmanaged where TResult: unmanaged
{
        // Arguments whose type is constrained unmanaged (T3, T5, T6) link to value outputs. The
        // rest (T0, T1, T2, T4, T7) link to object outputs.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        // This is a value output because TResult is constrained unmanaged.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;


        public override Type NodeType
        {
            get
            {
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

        // Creates the runtime node at most once per binding, so a second call before ClearInstance
        // throws. If the new node cannot be cast to N, `as` returns null, but TypedNodeInstance
        // still holds the node.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = typedNode;
            return typedNode as N;
        }

        // Binds an existing node instead of creating one. It replaces any node held before and
        // rejects a node of any other type with ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)
            {
                TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)node;
            }
            else
            {
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult>).ToString());
            }
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The 8 added here must stay equal to the eight cases GetInputInternal resolves.
        public override int NodeInputCount { get => base.NodeInputCount + 8; }

        public override int NodeOutputCount { get => base.NodeOutputCount + 1; }

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result;
            // The base class's inputs come first. Only when the base returns null does index count
            // this class's own inputs.
            if ((result = base.GetInputInternal(ref index)) != null)
            {
                return result;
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
            // Stepping past the eight local inputs lets a caller keep counting. For example, an
            // index of 10 here matches no case, becomes 2, and null is returned.
            index -= 8;
            return null;
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput result;
            if ((result = base.GetOutputInternal(ref index)) != null)
            {
                return result;
            }
            // Result is the only local output, at index 0. Any other index is reduced by one and
            // null is returned.
            if (index == 0)
            {
                return Result;
            }
            index -= 1;
            return null;
        }

        public override string NodeName { get { return "Async Function Proxy"; } }

        protected override void InitializeSyncMembers()
{
	// Base members are created before every field declared here, so GetSyncMember has objects to
	// return.
	base.InitializeSyncMembers();
	Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
	Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
	Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
	Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
	Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
	Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
	Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
}

// The numbering is fixed: 0 to 2 are the base's persistent, updateOrder and EnabledField, 3 is
// Next, 4 is Method, 5 to 12 are Arg0 to Arg7 in order, and 13 is Result. For example, index 8
// returns Arg3. A negative index or one above 13 throws ArgumentOutOfRangeException.
public override ISyncMember GetSyncMember(int index)
{
	if (index <= 2)
	{
		switch (index)
		{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		}
	}
	else
	{
		switch (index)
		{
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
		}
	}
	throw new System.ArgumentOutOfRangeException();
}

// Static factory that returns a new proxy without binding any runtime node.
public static AsyncValueFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
