/*
 * Wraps five runtime async method proxy nodes, with seven or eight arguments, as synced data-model
 * components so that their argument inputs can be stored and linked. Each wrapper owns at most one
 * runtime node instance. Instantiate creates it, AssociateInstanceInternal adopts one,
 * ClearInstance drops it, and NodeInstance reports it. GetInputInternal first lets the base class
 * claim its own inputs, then maps the remaining index onto Arg0 upward. GetSyncMember lists the
 * inherited members persistent, updateOrder, EnabledField, Next and Method before the arguments.
 * Arguments whose type parameter is unmanaged link to value outputs; the others link to object
 * outputs.
 */
using FrooxEngine.Undo;
using ProtoFlux.Core;
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using SkyFrost.Base;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux.CoreNodes;
using System.Runtime.CompilerServices;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
{
    /// <summary>
    /// Seven-argument wrapper whose base delegate type is a Func over T0 through T6 returning Task.
    /// T0, T1 and T5 are constrained to unmanaged, and exactly those three arguments are linked as
    /// value outputs, while the rest use object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Domain)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged
    {
		// Each Arg field holds a reference to another node's output that feeds the matching
		// delegate parameter. The field stays null until InitializeSyncMembers assigns it.
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeValueOutput<T1>> Arg1;
		public SyncRef<INodeObjectOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeObjectOutput<T6>> Arg6;
		// The runtime class is written with global:: because, inside this namespace, the name
		// FrooxEngine resolves to FrooxEngine.FrooxEngine, and the bare class name would resolve
		// to this wrapper itself.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6>);

		// Holds the single runtime node bound to this wrapper. Only this class sets it, and
		// NodeInstance exposes the same object through the untyped INode interface.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Creates and records a fresh runtime node. The instance is stored before it is returned,
		// so a second call throws until ClearInstance resets it. Because the result goes through
		// an as cast, asking for an N that the node does not convert to yields null.
		public override N Instantiate<N>()
		{
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = node;
            return node as N;
		}

        // Adopts a node created elsewhere. A null node and a node of another runtime class both
        // fail the as cast and raise ArgumentException before any assignment, so the previous
        // instance is left unchanged.
        protected override void AssociateInstanceInternal(INode node)
        {
            TypedNodeInstance = (node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6>) ?? throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6>)}");
        }

		// Drops only the reference, not the node itself, which lets Instantiate run again.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Adds seven inputs on top of whatever the base class declares. This number must stay
		// equal to the count of argument cases handled in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 7;
        // Resolves a flat input index across the class hierarchy. The base class is asked first;
        // if it returns null, the switch reads index as counting from Arg0. For an index past
        // Arg6, the method subtracts 7 and returns null, so the caller receives the remainder for
        // the next set of inputs. For example, 9 left by the base class becomes 2 here.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef baseInput = base.GetInputInternal(ref index);

            if (baseInput != null)
            {
                return baseInput;
            }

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
		public override string NodeName => "Async Method Proxy";
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeValueOutput<T1>>();
			Arg2 = new SyncRef<INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		}
		// Maps positions to synced members in a fixed order: the five inherited members at 0 to 4,
		// then Arg0 to Arg6 at 5 to 11. Any other index, including a negative one, throws
		// ArgumentOutOfRangeException, so reordering these cases changes what every stored
		// position refers to.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				default: throw new ArgumentOutOfRangeException();
			}
		}

        // Static parameterless factory returning a new wrapper. It creates no runtime node; that
        // still needs Instantiate or AssociateInstanceInternal.
        public static AsyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6> __New()
        {
            return new AsyncMethodProxy_005C<T0, T1, T2, T3, T4, T5, T6>();
        }
    }

    /// <summary>
    /// Eight-argument wrapper over a Func of T0 through T7 returning Task. The unmanaged T2, T5 and
    /// T7 map to value-output arguments, and the remaining five map to object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Domain)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T2 : unmanaged where T5 : unmanaged where T7 : unmanaged
    {
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeObjectOutput<T6>> Arg6;
		// Arg7 exists only in the eight-argument variants and adds one more slot to both input
		// indexing and member indexing.
		public SyncRef<INodeValueOutput<T7>> Arg7;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Same once-only creation as the other wrappers: a live TypedNodeInstance causes
		// InvalidOperationException rather than being replaced.
		public override N Instantiate<N>()
		{
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = node;
            return node as N;
		}

        protected override void AssociateInstanceInternal(INode node)
        {
            TypedNodeInstance = (node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7>) ?? throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7>)}");
        }

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight inputs, one per Arg field from Arg0 to Arg7.
		public override int NodeInputCount => base.NodeInputCount + 8;
        // Same layered lookup as the other wrappers, with a stride of 8. An index of 10 left after
        // the base class is reduced to 2, and null is returned so that a further level can
        // continue.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef baseInput = base.GetInputInternal(ref index);

            if (baseInput != null)
            {
                return baseInput;
            }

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
		public override string NodeName => "Async Method Proxy";
		// Calls the base first so the inherited members exist before the eight argument references
		// are created. Each value or object reference kind here must agree with the unmanaged
		// constraint on its parameter, or the field declarations will not compile.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
		}
		// The eight-argument layout runs to position 12, with Arg7 last. Inserting a member
		// anywhere here shifts every later position.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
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
				default: throw new ArgumentOutOfRangeException();
			}
		}

        // Creates an empty eight-argument wrapper with no runtime node attached.
        public static AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        {
            return new AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }

    /// <summary>
    /// Seven-argument wrapper with T0, T2 and T5 unmanaged. It shares its short name with the
    /// eight-argument class below, and C# tells the two apart only by generic arity.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Domain)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged
    {
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeObjectOutput<T6>> Arg6;
		// Names the seven-parameter runtime class. This arity must agree with TypedNodeInstance
		// and with the casts in Instantiate and AssociateInstanceInternal.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		public override N Instantiate<N>()
		{
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = node;
            return node as N;
		}

        // As in the other wrappers, a mismatched node is rejected before any assignment, so a
        // failed association never clears an existing instance.
        protected override void AssociateInstanceInternal(INode node)
        {
            TypedNodeInstance = (node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6>) ?? throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6>)}");
        }

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Seven inputs, matching Arg0 through Arg6 in GetInputInternal.
		public override int NodeInputCount => base.NodeInputCount + 7;
        // Worked example: if the base class leaves index 4, the switch returns Arg4. If it leaves
        // 7, index becomes 0 and the null return signals that none of these seven inputs matched.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef baseInput = base.GetInputInternal(ref index);

            if (baseInput != null)
            {
                return baseInput;
            }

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
		public override string NodeName => "Async Method Proxy";
		// Arg0, Arg2 and Arg5 are value-output references because their types are unmanaged. Arg1,
		// Arg3, Arg4 and Arg6 reference object outputs.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		}
		// Twelve positions, 0 to 11. Position 5 is the first argument, not a base member, because
		// the five inherited members come first.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				default: throw new ArgumentOutOfRangeException();
			}
		}

        public static AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6> __New()
        {
            return new AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6>();
        }
    }

    /// <summary>
    /// Eight-argument counterpart of the previous class, adding an unmanaged T7. Four parameters,
    /// T0, T2, T5 and T7, are linked as value outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Domain)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T2 : unmanaged where T5 : unmanaged where T7 : unmanaged
    {
		public SyncRef<INodeValueOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeObjectOutput<T6>> Arg6;
		public SyncRef<INodeValueOutput<T7>> Arg7;
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7>);

		// Typed view of the runtime node. It is null until Instantiate or
		// AssociateInstanceInternal succeeds, and null again after ClearInstance.
		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Builds the runtime node with its parameterless constructor and keeps it. Calling this
		// while a node is already held throws instead of swapping nodes.
		public override N Instantiate<N>()
		{
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7>();
            TypedNodeInstance = node;
            return node as N;
		}

        protected override void AssociateInstanceInternal(INode node)
        {
            TypedNodeInstance = (node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7>) ?? throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7>)}");
        }

		// Clearing the reference is what allows a later Instantiate or a different association for
		// this wrapper.
		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Eight inputs, one more than the seven-argument class of the same short name.
		public override int NodeInputCount => base.NodeInputCount + 8;
        // After the base class, indices 0 to 7 map straight onto the Arg fields. An index of 8
        // becomes 0 and yields null.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef baseInput = base.GetInputInternal(ref index);

            if (baseInput != null)
            {
                return baseInput;
            }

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
		public override string NodeName => "Async Method Proxy";
		// Arg7 is created as a value-output reference, matching the unmanaged constraint on T7.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeValueOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
			Arg7 = new SyncRef<INodeValueOutput<T7>>();
		}
		// Positions 0 to 4 are the inherited members and 5 to 12 are the arguments in declaration
		// order. Anything outside 0 to 12 throws.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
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
				default: throw new ArgumentOutOfRangeException();
			}
		}

        // Returns a new eight-argument wrapper whose runtime node is still unset.
        public static AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7> __New()
        {
            return new AsyncMethodProxy_005A<T0, T1, T2, T3, T4, T5, T6, T7>();
        }
    }

    /// <summary>
    /// Seven-argument variant with only T2 and T5 unmanaged, so five of its arguments, Arg0, Arg1,
    /// Arg3, Arg4 and Arg6, link to object outputs.
    /// </summary>
    [GenericTypes(GenericTypesAttribute.Group.Domain)]
    [Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
    public class AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T2 : unmanaged where T5 : unmanaged
    {
		public SyncRef<INodeObjectOutput<T0>> Arg0;
		public SyncRef<INodeObjectOutput<T1>> Arg1;
		public SyncRef<INodeValueOutput<T2>> Arg2;
		public SyncRef<INodeObjectOutput<T3>> Arg3;
		public SyncRef<INodeObjectOutput<T4>> Arg4;
		public SyncRef<INodeValueOutput<T5>> Arg5;
		public SyncRef<INodeObjectOutput<T6>> Arg6;
		// The seven-parameter runtime class with the same short name, reached through global:: for
		// the same namespace reason as the other wrappers.
		public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6>);

		public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
		public override INode NodeInstance => TypedNodeInstance;

		// Throws InvalidOperationException if a node is already held. Otherwise it stores and
		// returns a new one, cast to N.
		public override N Instantiate<N>()
		{
            if (TypedNodeInstance != null)
            {
                throw new InvalidOperationException("Node has already been instantiated");
            }
            global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6>();
            TypedNodeInstance = node;
            return node as N;
		}

        // A null argument or a node of another type raises ArgumentException and leaves
        // TypedNodeInstance as it was.
        protected override void AssociateInstanceInternal(INode node)
        {
            TypedNodeInstance = (node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6>) ?? throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6>)}");
        }

		public override void ClearInstance()
		{
			TypedNodeInstance = null;
		}

		// Must equal the seven argument cases below; otherwise the reported count would disagree
		// with the indices that actually resolve.
		public override int NodeInputCount => base.NodeInputCount + 7;
        // Base inputs come first. An index past the seven arguments is reduced by 7 and reported
        // as null, for example 12 becoming 5.
        protected override ISyncRef GetInputInternal(ref int index)
        {
            ISyncRef baseInput = base.GetInputInternal(ref index);

            if (baseInput != null)
            {
                return baseInput;
            }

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
		public override string NodeName => "Async Method Proxy";
		// Initializes the inherited members, then two value-output and five object-output
		// references, in declaration order.
		protected override void InitializeSyncMembers()
		{
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<INodeValueOutput<T2>>();
			Arg3 = new SyncRef<INodeObjectOutput<T3>>();
			Arg4 = new SyncRef<INodeObjectOutput<T4>>();
			Arg5 = new SyncRef<INodeValueOutput<T5>>();
			Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		}
		// Twelve positions: inherited members at 0 to 4 and Arg0 to Arg6 at 5 to 11. Any other
		// index throws ArgumentOutOfRangeException.
		public override ISyncMember GetSyncMember(int index)
		{
			switch (index)
			{
				case 0: return persistent;
				case 1: return updateOrder;
				case 2: return EnabledField;
				case 3: return Next;
				case 4: return Method;
				case 5: return Arg0;
				case 6: return Arg1;
				case 7: return Arg2;
				case 8: return Arg3;
				case 9: return Arg4;
				case 10: return Arg5;
				case 11: return Arg6;
				default: throw new ArgumentOutOfRangeException();
			}
		}

        // Creates an empty seven-argument wrapper; a node must still be instantiated or
        // associated.
        public static AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6> __New()
        {
            return new AsyncMethodProxy_005B<T0, T1, T2, T3, T4, T5, T6>();
        }
    }
}
