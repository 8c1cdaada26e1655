/*
 * Defines four data-model proxy classes. Each one stands for a runtime ProtoFlux node of the same
 * name in FrooxEngine.ProtoFlux.CoreNodes, whose delegate takes eight arguments and returns a Task
 * of an unmanaged result. Each proxy holds eight synced references to upstream outputs and one
 * synced value output. These are reached by position through GetInputInternal, GetOutputInternal
 * and GetSyncMember, so those methods must stay in step with NodeInputCount, NodeOutputCount and
 * InitializeSyncMembers. A proxy holds at most one runtime node at a time: Instantiate creates it,
 * AssociateInstanceInternal adopts one built elsewhere, and ClearInstance drops it. The four
 * classes differ only in which argument slots take value outputs, and that follows exactly which
 * type parameters are constrained to unmanaged.
 */
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using Elements.Quantity;
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using System;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

#pragma warning disable CS0109
#pragma warning disable CS8981

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// In this variant T2, T5 and T6 are unmanaged, so Arg2, Arg5 and Arg6 take value outputs and
    /// the other five arguments take object outputs. TResult is unmanaged as well, which is why
    /// Result is a NodeValueOutput.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes((GenericTypesAttribute.Group)3)]
    public class AsyncValueFunctionProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {
        // Names the runtime node class in FrooxEngine.ProtoFlux.CoreNodes, not this proxy, which
        // lives in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes; the two share a simple name and
        // the same type arguments.
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        // Null until Instantiate or AssociateInstanceInternal sets it, and set back to null by
        // ClearInstance; only this class can assign it.
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        // Same object as TypedNodeInstance, exposed as an untyped INode, so it is null whenever no
        // runtime node is held.
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Each ArgN reference points at the output of another node that feeds argument N;
        // unconstrained parameters such as T0 use object outputs.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        // T2 is unmanaged, so this slot links to a value output rather than an object output.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        // The single output of this node, counted by NodeOutputCount and returned by
        // GetOutputInternal at local index 0.
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        // Creates the runtime node only once; a second call before ClearInstance throws, so one
        // proxy never owns two nodes. The node is stored before the cast to N, so if N is a type
        // it does not convert to, the as-cast yields null while TypedNodeInstance is still set,
        // and the next call still throws.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nInst = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)nInst;
            return nInst as N;
        }

        // Adopts a runtime node that was built elsewhere. Unlike Instantiate, it does not check
        // for an existing instance, so it replaces any current one. A node of another type throws
        // ArgumentException and leaves the current instance untouched.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
                this.TypedNodeInstance = typedNode;
            else
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        // Only forgets the runtime node, which lets Instantiate run again; the Arg references and
        // Result keep their state.
        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        // Adds the eight Arg slots to the base inputs; this count must equal the number of cases
        // handled in GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // The base gets the index first, by ref. Once it returns null, the switch reads index as
        // relative to this class's own inputs. Example: a local index of 5 returns Arg5, while a
        // local index of 11 falls to default, becomes 3 and returns null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var bInput = base.GetInputInternal(ref index);
            if (bInput != null)
                return bInput;
            switch (index)
            {
                case 0:
                    return this.Arg0;
                case 1:
                    return this.Arg1;
                case 2:
                    return this.Arg2;
                case 3:
                    return this.Arg3;
                case 4:
                    return this.Arg4;
                case 5:
                    return this.Arg5;
                case 6:
                    return this.Arg6;
                case 7:
                    return this.Arg7;
                default:
                    // Subtracting this class's eight inputs leaves the caller an index counted
                    // past them, the same convention the base call follows.
                    index -= 8;
                    return null;
            }
        }

        // Same scheme as GetInputInternal with one local output: a local index of 0 returns
        // Result, and a local index of 2 is reduced to 1 and returns null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var bOutput = base.GetOutputInternal(ref index);
            if (bOutput != null)
                return bOutput;
            if (index == 0)
                return this.Result;
            index = index - 1;
            return null;
        }

        // All four classes in this file return this same display name, so the name alone does not
        // tell the variants apart.
        public override string NodeName => "Async Function Proxy";

		// The base members are set up first, then each Arg reference and Result is created. Until
		// this runs, those fields are null, and GetSyncMember would return null for indices 5
		// through 13.
		protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
            this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
            this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
            this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            // TResult is unmanaged, so the result is held as a value output.
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }

        // A fixed table of fourteen members. Indices 0 to 2 are the base's persistent, updateOrder
        // and EnabledField, and 3 and 4 are the inherited Next and Method. Indices 5 to 12 are
        // Arg0 to Arg7 in order, and 13 is Result. Reordering cases changes which member every
        // index refers to.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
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
                    // Any index below 0 or above 13 lands here.
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        // Builds a new proxy with its parameterless constructor; this differs from Instantiate,
        // which builds the runtime node the proxy stands for.
        public static AsyncValueFunctionProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_009B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

    /// <summary>
    /// This variant constrains T0, T1, T5, T6 and TResult to unmanaged, so Arg0, Arg1, Arg5 and
    /// Arg6 link to value outputs. Arg2, Arg3, Arg4 and Arg7 link to object outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes((GenericTypesAttribute.Group)3)]
    public class AsyncValueFunctionProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {
        // Refers to the runtime class of the same name and type arguments in
        // FrooxEngine.ProtoFlux.CoreNodes, not to this proxy.
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Value output because T0 is unmanaged in this variant.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        // Throws while a runtime node is already held; ClearInstance must come first. A null
        // return only means N does not match, since the instance is stored either way.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nInst = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)nInst;
            return nInst as N;
        }

        // Replaces any held node without the check Instantiate makes, and throws without change
        // when given a node of another type.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
                this.TypedNodeInstance = typedNode;
            else
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        // Must equal the eight cases in GetInputInternal and the Arg slots at GetSyncMember
        // indices 5 through 12.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // After the base declines, local indices 0 to 7 map to Arg0 to Arg7. Any higher index is
        // reduced by 8 and returns null; for example, 9 becomes 1.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var bInput = base.GetInputInternal(ref index);
            if (bInput != null)
                return bInput;
            switch (index)
            {
                case 0:
                    return this.Arg0;
                case 1:
                    return this.Arg1;
                case 2:
                    return this.Arg2;
                case 3:
                    return this.Arg3;
                case 4:
                    return this.Arg4;
                case 5:
                    return this.Arg5;
                case 6:
                    return this.Arg6;
                case 7:
                    return this.Arg7;
                default:
                    index -= 8;
                    return null;
            }
        }

        // After the base declines, local index 0 is Result; for example, 4 is reduced to 3 and
        // returns null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var bOutput = base.GetOutputInternal(ref index);
            if (bOutput != null)
                return bOutput;
            if (index == 0)
                return this.Result;
            index = index - 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

		// Base members first, then the synced fields, whose value-or-object kinds match the field
		// declarations above.
		protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
            this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
            this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
            this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
            this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }

        // The same fourteen-slot order as the other variants: base members at 0 to 2, Next and
        // Method at 3 and 4, Arg0 to Arg7 at 5 to 12, and Result at 13.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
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
                    // Indices outside 0 to 13 throw.
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        // Returns a new proxy, not a runtime node; its TypedNodeInstance starts out null.
        public static AsyncValueFunctionProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_009C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

    /// <summary>
    /// This variant constrains only T1 among the first five parameters, plus T5, T6 and TResult. So
    /// Arg1, Arg5 and Arg6 link to value outputs and the remaining five arguments link to object
    /// outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes((GenericTypesAttribute.Group)3)]
    public class AsyncValueFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {
        // The runtime counterpart in FrooxEngine.ProtoFlux.CoreNodes, with the same name and type
        // arguments as this proxy.
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
        // T1 is unmanaged here, so this slot takes a value output, unlike Arg0 and Arg2.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        // One runtime node per proxy: calling again before ClearInstance throws, and the instance
        // is recorded even when the as-cast to N yields null.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nInst = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)nInst;
            return nInst as N;
        }

        // Overwrites any current node, and rejects a node of another type with ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
                this.TypedNodeInstance = typedNode;
            else
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // After the base declines, local indices 0 to 7 map to Arg0 to Arg7. For example, a local
        // index of 8 is reduced to 0 and returns null, pointing just past this class's inputs.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var bInput = base.GetInputInternal(ref index);
            if (bInput != null)
                return bInput;
            switch (index)
            {
                case 0:
                    return this.Arg0;
                case 1:
                    return this.Arg1;
                case 2:
                    return this.Arg2;
                case 3:
                    return this.Arg3;
                case 4:
                    return this.Arg4;
                case 5:
                    return this.Arg5;
                case 6:
                    return this.Arg6;
                case 7:
                    return this.Arg7;
                default:
                    index -= 8;
                    return null;
            }
        }

        // Local index 0 after the base is Result; anything higher is reduced by one and returns
        // null.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var bOutput = base.GetOutputInternal(ref index);
            if (bOutput != null)
                return bOutput;
            if (index == 0)
                return this.Result;
            index = index - 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

		// Creates the synced members after the base ones. Arg1, Arg5 and Arg6 are value-output
		// references, matching their field types.
		protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
            this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
            this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
            this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
            this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }

        // Fixed positions: persistent, updateOrder and EnabledField at 0 to 2, Next and Method at
        // 3 and 4, Arg0 to Arg7 at 5 to 12, and Result at 13.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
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
                    // Indices outside 0 to 13 throw.
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        // Builds the proxy itself; Instantiate is what creates the runtime node.
        public static AsyncValueFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_009D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}

    /// <summary>
    /// This variant constrains T0, T5, T6 and TResult to unmanaged, so Arg0, Arg5 and Arg6 link to
    /// value outputs and Arg1 through Arg4 and Arg7 link to object outputs.
    /// </summary>
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    [GenericTypes((GenericTypesAttribute.Group)3)]
    public class AsyncValueFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {
        // Refers to the runtime node class of the same name in FrooxEngine.ProtoFlux.CoreNodes,
        // not to this proxy.
        public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
        public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
        // Value output because T0 is unmanaged here, while T1 below is not.
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
        public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
        public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;
        // Guards against a second runtime node until ClearInstance runs; the node is stored before
        // the as-cast, whose result can be null.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new System.InvalidOperationException("Node has already been instantiated");
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> nInst = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)nInst;
            return nInst as N;
        }

        // Replaces the held node unconditionally when the type matches, and otherwise throws and
        // keeps the current one.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
                this.TypedNodeInstance = typedNode;
            else
                throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        // Eight inputs on top of the base, matching both the switch in GetInputInternal and
        // GetSyncMember indices 5 to 12.
        public override int NodeInputCount => base.NodeInputCount + 8;

        public override int NodeOutputCount => base.NodeOutputCount + 1;

        // The base consumes its own indices first. Here, local 0 to 7 return Arg0 to Arg7, and for
        // example 12 is reduced to 4 and returns null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            var bInput = base.GetInputInternal(ref index);
            if (bInput != null)
                return bInput;
            switch (index)
            {
                case 0:
                    return this.Arg0;
                case 1:
                    return this.Arg1;
                case 2:
                    return this.Arg2;
                case 3:
                    return this.Arg3;
                case 4:
                    return this.Arg4;
                case 5:
                    return this.Arg5;
                case 6:
                    return this.Arg6;
                case 7:
                    return this.Arg7;
                default:
                    index -= 8;
                    return null;
            }
        }

        // Local index 0 after the base returns Result; other indices are reduced by one and null
        // is returned.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            var bOutput = base.GetOutputInternal(ref index);
            if (bOutput != null)
                return bOutput;
            if (index == 0)
                return this.Result;
            index = index - 1;
            return null;
        }

        public override string NodeName => "Async Function Proxy";

		// Base members first, then the eight references and Result. GetSyncMember relies on these
		// being non-null.
		protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
            this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
            this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
            this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
            this.Arg4 = new SyncRef<INodeObjectOutput<T4>>();
            this.Arg5 = new SyncRef<INodeValueOutput<T5>>();
            this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
            this.Arg7 = new SyncRef<INodeObjectOutput<T7>>();
            this.Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
        }

        // Same fourteen-entry order as the other three variants, so index-based sync lookups line
        // up across all of them.
        public override ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0:
                    return this.persistent;
                case 1:
                    return this.updateOrder;
                case 2:
                    return this.EnabledField;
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
                    // Indices outside 0 to 13 throw.
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        // Returns a fresh proxy with no runtime node yet; Instantiate or AssociateInstanceInternal
        // supplies one later.
        public static AsyncValueFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		{
			return new AsyncValueFunctionProxy_009E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		}
	}
}
