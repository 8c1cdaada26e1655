/*
 * Defines graph-side wrappers for async function proxy nodes that take six to eight typed
 * arguments and produce one unmanaged result. Each class is a DataModelAsyncMethodProxy over a
 * Func returning Task<TResult>. It keeps one SyncRef per argument, pointing at another node's
 * value output (unmanaged types) or object output (other types), and exposes a single
 * NodeValueOutput for the result. Each class also owns at most one runtime node of the same-named
 * type in FrooxEngine.ProtoFlux.CoreNodes, either created by Instantiate or bound by
 * AssociateInstanceInternal, and released by ClearInstance. Inputs and outputs are found by index:
 * the base class is asked first, then this class's own slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Wrapper for an eight-argument function: arguments 3, 4, 6 and 7 must be unmanaged and are
    /// read from value outputs, while 0, 1, 2 and 5 may be any type and are read from object
    /// outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.UnmanagedAny)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
        where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        /// <summary>
        /// Each ArgN reference is the wiring for the Nth parameter of the Func; its output type has
        /// to match that parameter's generic type.
        /// </summary>
        public readonly SyncRef<INodeObjectOutput<T0>> Arg0;
        public readonly SyncRef<INodeObjectOutput<T1>> Arg1;
        public readonly SyncRef<INodeObjectOutput<T2>> Arg2;
        public readonly SyncRef<INodeValueOutput<T3>> Arg3;
        public readonly SyncRef<INodeValueOutput<T4>> Arg4;
        public readonly SyncRef<INodeObjectOutput<T5>> Arg5;
        public readonly SyncRef<INodeValueOutput<T6>> Arg6;
        public readonly SyncRef<INodeValueOutput<T7>> Arg7;
        /// <summary>
        /// Single output slot that exposes the awaited TResult; TResult must be unmanaged because
        /// it is a value output.
        /// </summary>
        public readonly NodeValueOutput<TResult> Result;

        /// <summary>
        /// NodeType names the runtime node class, which sits in a different namespace under the
        /// same generic arity, so the global:: prefix keeps the two apart.
        /// </summary>
        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        /// <summary>
        /// Holds the one runtime node this wrapper drives; it is null until Instantiate or
        /// AssociateInstanceInternal sets it, and again after ClearInstance.
        /// </summary>
        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Only one instance is allowed per wrapper, so ClearInstance has to run before a
            // second call can succeed.
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = val;
            // TypedNodeInstance is stored before the cast, so if N is not compatible the caller
            // gets null while the new node stays recorded here.
            return val as N;
        }

        /// <summary>
        /// Binds a node that was built elsewhere instead of creating one; any other runtime type is
        /// rejected and leaves the stored instance unchanged.
        /// </summary>
        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy)
            {
                TypedNodeInstance = asyncValueFunctionProxy;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        /// <summary>
        /// Only drops the reference to the runtime node; the Arg and Result wiring is kept.
        /// </summary>
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// The added 8 has to match the eight switch cases in GetInputInternal and the amount
        /// subtracted in its default branch, or lookups past this class will be shifted.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        /// <summary>
        /// Resolves an input slot. The base class gets the ref index first, and when it returns
        /// nothing, the switch reads index as relative to this class's own slots.
        /// </summary>
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef val = base.GetInputInternal(ref index);
            if (val != null)
            {
                return val;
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
                    // No local slot matched, so the index is reduced by this class's eight inputs
                    // for whatever resolves after it; for example an index of 10 leaves as 2 with
                    // null returned.
                    index -= 8;
                    return null;
            }
        }

        /// <summary>
        /// Same lookup scheme for outputs, with Result as this class's only slot at local index 0.
        /// </summary>
        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput val = base.GetOutputInternal(ref index);
            if (val != null)
            {
                return val;
            }

            switch (index)
            {
                case 0:
                    return Result;
                default:
                    // The subtraction of 1 matches the "+ 1" in NodeOutputCount; a local index of
                    // 3 leaves as 2.
                    index -= 1;
                    return null;
            }
        }

        /// <summary>
        /// All four wrappers share this display name, so the node type is told apart by its generic
        /// arguments.
        /// </summary>
        public override string NodeName => "Async Function Proxy";
    }

    /// <summary>
    /// Six-argument variant: arguments 0, 1, 2 and 4 are unmanaged value inputs, and 3 and 5 are
    /// object inputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.UnmanagedAny)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
        where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where TResult : unmanaged
    {
        public readonly SyncRef<INodeValueOutput<T0>> Arg0;
        public readonly SyncRef<INodeValueOutput<T1>> Arg1;
        public readonly SyncRef<INodeValueOutput<T2>> Arg2;
        /// <summary>
        /// Arg3 and Arg5 use object outputs because T3 and T5 have no unmanaged constraint in this
        /// class.
        /// </summary>
        public readonly SyncRef<INodeObjectOutput<T3>> Arg3;
        public readonly SyncRef<INodeValueOutput<T4>> Arg4;
        public readonly SyncRef<INodeObjectOutput<T5>> Arg5;
        public readonly NodeValueOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            // Creates the runtime node with its default constructor; argument and result wiring
            // stays on this wrapper and is not copied into it.
            var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
            TypedNodeInstance = val;
            return val as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // The pattern match also fails for null, so a null node ends up at the
            // ArgumentException below.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> asyncValueFunctionProxy)
            {
                TypedNodeInstance = asyncValueFunctionProxy;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Six inputs here, matching cases 0 through 5 and the "index -= 6" step below.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 6;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef val = base.GetInputInternal(ref index);
            if (val != null)
            {
                return val;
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
                default:
                    // For example, a local index of 6 misses every case and leaves as 0 with null
                    // returned.
                    index -= 6;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput val = base.GetOutputInternal(ref index);
            if (val != null)
            {
                return val;
            }

            switch (index)
            {
                case 0:
                    return Result;
                default:
                    index -= 1;
                    return null;
            }
        }

        public override string NodeName => "Async Function Proxy";
    }

    /// <summary>
    /// Seven-argument variant with the same layout as the six-argument class, plus an unmanaged
    /// Arg6 read from a value output.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.UnmanagedAny)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
        where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
    {
        public readonly SyncRef<INodeValueOutput<T0>> Arg0;
        public readonly SyncRef<INodeValueOutput<T1>> Arg1;
        public readonly SyncRef<INodeValueOutput<T2>> Arg2;
        public readonly SyncRef<INodeObjectOutput<T3>> Arg3;
        public readonly SyncRef<INodeValueOutput<T4>> Arg4;
        public readonly SyncRef<INodeObjectOutput<T5>> Arg5;
        /// <summary>
        /// Arg6 is the seventh parameter of the Func and is constrained to unmanaged, so it is
        /// wired from a value output.
        /// </summary>
        public readonly SyncRef<INodeValueOutput<T6>> Arg6;
        public readonly NodeValueOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            // Throws instead of replacing, so the running node is not lost.
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
            TypedNodeInstance = val;
            return val as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> asyncValueFunctionProxy)
            {
                TypedNodeInstance = asyncValueFunctionProxy;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Seven inputs, kept in step with cases 0 through 6 and the subtraction of 7.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 7;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef val = base.GetInputInternal(ref index);
            if (val != null)
            {
                return val;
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
                default:
                    // A local index of 9 leaves as 2 with null returned.
                    index -= 7;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput val = base.GetOutputInternal(ref index);
            if (val != null)
            {
                return val;
            }

            switch (index)
            {
                case 0:
                    return Result;
                default:
                    index -= 1;
                    return null;
            }
        }

        public override string NodeName => "Async Function Proxy";
    }

    /// <summary>
    /// Eight-argument variant of the value layout: arguments 3 and 5 are object inputs, and all six
    /// others are unmanaged value inputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.UnmanagedAny)]
    [Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
    public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
        where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
    {
        public readonly SyncRef<INodeValueOutput<T0>> Arg0;
        public readonly SyncRef<INodeValueOutput<T1>> Arg1;
        public readonly SyncRef<INodeValueOutput<T2>> Arg2;
        public readonly SyncRef<INodeObjectOutput<T3>> Arg3;
        public readonly SyncRef<INodeValueOutput<T4>> Arg4;
        public readonly SyncRef<INodeObjectOutput<T5>> Arg5;
        public readonly SyncRef<INodeValueOutput<T6>> Arg6;
        /// <summary>
        /// Arg7 is the last parameter of the Func; local index 7 is the highest one this class
        /// answers.
        /// </summary>
        public readonly SyncRef<INodeValueOutput<T7>> Arg7;
        /// <summary>
        /// Reached through GetOutputInternal at local index 0 once the base class's outputs are
        /// used up.
        /// </summary>
        public readonly NodeValueOutput<TResult> Result;

        public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

        public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

        public override INode NodeInstance => TypedNodeInstance;

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance != null)
                throw new InvalidOperationException("Node has already been instantiated");
            var val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
            TypedNodeInstance = val;
            return val as N;
        }

        protected override void AssociateInstanceInternal(INode node)
        {
            // Accepts only this exact generic instantiation; a node built with other type
            // arguments is rejected.
            if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy)
            {
                TypedNodeInstance = asyncValueFunctionProxy;
                return;
            }

            throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        /// <summary>
        /// Eight inputs and one output, matching the two switch statements below.
        /// </summary>
        public override int NodeInputCount => base.NodeInputCount + 8;
        public override int NodeOutputCount => base.NodeOutputCount + 1;

        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef val = base.GetInputInternal(ref index);
            if (val != null)
            {
                return val;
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
                    // Moves past all eight local inputs; for example, local index 8 becomes 0.
                    index -= 8;
                    return null;
            }
        }

        protected override INodeOutput GetOutputInternal(ref int index)
        {
            INodeOutput val = base.GetOutputInternal(ref index);
            if (val != null)
            {
                return val;
            }

            switch (index)
            {
                case 0:
                    return Result;
                default:
                    // The index goes past this class's single Result slot before null is returned.
                    index -= 1;
                    return null;
            }
        }

        /// <summary>
        /// Shared with the three other wrappers defined here.
        /// </summary>
        public override string NodeName => "Async Function Proxy";
    }
}
