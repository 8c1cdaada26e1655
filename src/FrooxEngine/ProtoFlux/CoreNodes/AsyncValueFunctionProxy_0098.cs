/*
 * Describes, for the data model, a ProtoFlux node that runs an asynchronous function of eight
 * arguments and yields the awaited value of an unmanaged result type. The eight SyncRef fields
 * link to other nodes' outputs that supply the arguments, and Result carries the awaited value as
 * a single value output. Instantiate or AssociateInstanceInternal binds the one runtime node this
 * proxy backs, and ClearInstance releases it. GetInputInternal, GetOutputInternal and
 * GetSyncMember translate flat indices into these members, after those of the base class.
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
public class AsyncValueFunctionProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T0: unmanaged where T1: unmanaged where T2: unmanaged where T5: unmanaged where T6: unmanaged where TResult: unmanaged
{
        // Arguments constrained unmanaged (T0, T1, T2, T5, T6) link to value outputs. T3, T4 and
        // T7 have no such constraint and link to object outputs.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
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
                return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
            }
        }

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

        // Creates the runtime node at most once per binding, so a second call before ClearInstance
        // throws. If the node cannot be cast to N, `as` returns null, yet TypedNodeInstance keeps
        // the node.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
            {
                throw new System.InvalidOperationException("Node has already been instantiated");
            }
            var typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = typedNode;
            return typedNode as N;
        }

        // Binds an existing node rather than creating one. It overwrites any node held before and
        // rejects a node of another type with ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)
            {
                TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)node;
            }
            else
            {
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7, TResult>).ToString());
            }
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // The 8 must match the eight cases served by GetInputInternal.
        public override int NodeInputCount { get => base.NodeInputCount + 8; }

        public override int NodeOutputCount { get => base.NodeOutputCount + 1; }

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef result;
            // Inputs of the base class are numbered first. Only when the base returns null is
            // index taken as a position among this class's inputs.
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
            // Moving past the eight local inputs lets a caller keep counting. For example, index 9
            // here matches no case, becomes 1, and null is returned.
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
            // Result is the only local output, at index 0. Otherwise index drops by one and null
            // is returned.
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
	// Base members are created first, then every field declared here, so GetSyncMember has objects
	// to return.
	base.InitializeSyncMembers();
	Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
	Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
	Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
	Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
	Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
	Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
	Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
}

// The numbering is fixed: 0 to 2 are the base's persistent, updateOrder and EnabledField, 3 is
// Next, 4 is Method, 5 to 12 are Arg0 to Arg7 in order, and 13 is Result. For example, index 10
// returns Arg5. A negative index or one above 13 throws ArgumentOutOfRangeException.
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

// Static factory that returns a new proxy with no runtime node bound.
public static AsyncValueFunctionProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0098<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
