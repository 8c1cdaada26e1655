/*
 * Wraps a set of time-related ProtoFlux runtime nodes as engine components, one class per runtime
 * node type. Each class reports its runtime type through NodeType and a short display label
 * through NodeName. Every concrete wrapper keeps at most one typed runtime instance: Instantiate
 * creates it and refuses a second, AssociateInstanceInternal attaches one built elsewhere after a
 * type check, and ClearInstance drops it so the cycle can start again. Their GetSyncMember maps
 * indexes 0 to 2 onto three inherited members. The generic abstract ElapsedTime<T> instead adds
 * one impulse slot and one operation slot to its base, both created in InitializeSyncMembers.
 */
using ProtoFlux.Core;
using System;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time
{
    // FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTime<T>
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
    [global::FrooxEngine.GroupingAttribute("Engine.ElapsedTime")]
    [global::FrooxEngine.GenericTypesAttribute(global::FrooxEngine.GenericTypesAttribute.Group.Computations)]
    public abstract class ElapsedTime<T> : global::FrooxEngine.FrooxEngine.ProtoFlux.ProxyValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTime<T>.Proxy, T> where T : unmanaged
    {
        // Sync Members
        public global::FrooxEngine.ProtoFlux.SyncNodeOperation Reset;

        // Impulse slot holding a reference to a node operation. It is the only impulse this class
        // adds on top of the base, and GetImpulseInternal reaches it when the index left after the
        // base pass is 0. Like Reset above, it stays null until InitializeSyncMembers runs.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeOperation> OnReset;


        // Binds this abstract wrapper to the closed generic runtime node for the same T, so a
        // float instantiation here reports the runtime ElapsedTime<float> type. The Proxy class
        // named in the base type is nested in that same runtime type.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.ElapsedTime<T>);
            }
        }

        // Counts one impulse more than the base, for OnReset. This count has to agree with
        // GetImpulseInternal, which answers for exactly one index beyond whatever the base
        // resolves.
        public override int NodeImpulseCount 
        {
            get
            {
                return base.NodeImpulseCount + 1;
            }
        }

        // Counts one operation more than the base, for Reset. It must stay in step with
        // GetOperationInternal, which resolves exactly one extra index.
        public override int NodeOperationCount 
        {
            get
            {
                return base.NodeOperationCount + 1;
            }
        }

        // Resolves a running index shared along the class chain. The base is asked first, and any
        // non-null answer is returned as is. On a base miss, the remaining index is checked
        // against this level's single slot. For example, a remaining 0 yields OnReset, while a
        // remaining 2 becomes 1 and null is returned, so anything further along can keep counting
        // from there.
        protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef syncRef = base.GetImpulseInternal(ref index);
            if (syncRef is not null)
            {
                return syncRef;
            }
            // Zero means the index lands on the first slot past those the base answered for.
            if (index is 0)
            {
                return OnReset;
            }
            // On a miss this level consumes its one slot, so the index stays relative to any slots
            // that follow.
            index -= 1;
            return null;
        }

        // Applies the same lookup scheme as GetImpulseInternal to operations. Base operations come
        // first, then Reset at the first index past them. A miss reduces the index by one and
        // returns null.
        protected override global::FrooxEngine.ProtoFlux.INodeOperation GetOperationInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOperation nodeOperation = base.GetOperationInternal(ref index);
            if (nodeOperation is not null)
            {
                return nodeOperation;
            }
            if (index is 0)
            {
                // Returns the field as it currently stands. Before InitializeSyncMembers has run
                // this is null, which looks like a miss to the caller, except that the index is
                // not decremented.
                return Reset;
            }
            index -= 1;
            return null;
        }

        // Fixed label shared by every T; the generic argument does not appear in the text.
        public override string NodeName 
        {
          	get
          	{ 
          	    return "Elapsed Time";
          	}
        }

        // Constructor
        protected ElapsedTime() 
        {
        }

        // Initialize Sync Members
        protected override void InitializeSyncMembers()
        {
            // The base members are set up first. This class's two fields are assigned only after
            // that call returns.
            base.InitializeSyncMembers();
            // Creating the members here rather than in the empty constructor means Reset and
            // OnReset are null between construction and this call.
            Reset = new global::FrooxEngine.ProtoFlux.SyncNodeOperation();
            OnReset = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeOperation>();
        }
    }
    // FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedDeltaTime
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
    public class InvertedDeltaTime : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, float>
    {
        // Maps this wrapper to the runtime node of the same name. Instantiate builds exactly that
        // type, while AssociateInstanceInternal also accepts subclasses because it uses an is
        // test.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedDeltaTime);
            }
        }

        // The one runtime node this wrapper is bound to, or null when unbound. The private setter
        // limits changes to this class, namely Instantiate, AssociateInstanceInternal and
        // ClearInstance.
        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedDeltaTime TypedNodeInstance { get; private set; }

        // Exposes the same object through the untyped interface, so it is null exactly when
        // TypedNodeInstance is null.
        public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

        // Creates and binds a new runtime node, then returns it cast to N with as. If the caller
        // asks for an N the node cannot convert to, the result is null, yet the node stays bound.
        // A second call while bound throws instead of replacing the instance.
        public override N Instantiate<N>()
        {
            // Guards against double binding. ClearInstance is what makes this method callable
            // again.
            if (TypedNodeInstance is not null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedDeltaTime();
        	TypedNodeInstance = node;

        	return node as N;
        }

        // Binds an existing runtime node. Any object that passes the type test, subclasses
        // included, replaces the current binding, without the already-bound check that Instantiate
        // applies. Anything else throws ArgumentException. A null node also fails the is test and
        // throws.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedDeltaTime typedNode)
            {
              	TypedNodeInstance = typedNode;
            	return;
            }

            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedDeltaTime));
        }

        // Only drops the reference; the runtime node itself is not touched. Afterwards
        // NodeInstance is null and Instantiate may run again.
        public override void ClearInstance() 
        {
            TypedNodeInstance = null;
        }

        // Display label only; it has no effect on which runtime type is created or accepted.
        public override string NodeName 
        {
          	get
          	{ 
          	    return "1/dT";
          	}
        }

        // Constructor
        public InvertedDeltaTime() : base() 
        {
        }

        // Initialize Sync Members
        protected override void InitializeSyncMembers()
        {
            // Adds no members of its own, so the set is whatever the base creates. That is why
            // GetSyncMember below returns only inherited fields.
            base.InitializeSyncMembers();
        }

        // Positional lookup over three inherited members: 0 gives persistent, 1 gives updateOrder
        // and 2 gives EnabledField. Any other value, negative ones included, throws
        // ArgumentOutOfRangeException, so the valid range is exactly 0 to 2.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            	case 0:
            	    return persistent;
            	case 1:
            	    return updateOrder;
            	case 2:
            	    return EnabledField;
            	default:
            	    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Static factory that only runs the public constructor. The returned wrapper has no
        // runtime node bound until Instantiate or AssociateInstanceInternal is called on it.
        public static InvertedDeltaTime __New()
        {
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedDeltaTime();
        }
    }
    // FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedRawDeltaTime
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
    public class InvertedRawDeltaTime : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, float>
    {
        // Uses the same binding pattern as InvertedDeltaTime, pointed at the raw runtime variant.
        // The float value type comes from the base class argument, not from this property.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedRawDeltaTime);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedRawDeltaTime TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
            {
                // A repeated Instantiate is reported only through this exception. The existing
                // binding is left in place.
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedRawDeltaTime();
        	TypedNodeInstance = node;

        	return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedRawDeltaTime typedNode)
            {
              	TypedNodeInstance = typedNode;
            	return;
            }

            // The message includes the expected type name, which identifies the mismatch when the
            // wrong runtime node is associated.
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedRawDeltaTime));
        }

        public override void ClearInstance() 
        {
            TypedNodeInstance = null;
        }

        public override string NodeName 
        {
          	get
          	{ 
          	    return "Raw 1/dT";
          	}
        }

        // Constructor
        public InvertedRawDeltaTime() : base() 
        {
        }

        // Initialize Sync Members
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Index 3, for instance, throws ArgumentOutOfRangeException because no case covers it; the
        // same holds for -1.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            	case 0:
            	    return persistent;
            	case 1:
            	    return updateOrder;
            	case 2:
            	    return EnabledField;
            	default:
            	    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Produces an unbound wrapper; binding happens later through Instantiate or association.
        public static InvertedRawDeltaTime __New()
        {
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedRawDeltaTime();
        }
    }
    // FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedSmoothDeltaTime
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
    public class InvertedSmoothDeltaTime : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, float>
    {
        // Reports the smooth runtime variant. The type test in AssociateInstanceInternal and the
        // object built in Instantiate both use this same type.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedSmoothDeltaTime);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedSmoothDeltaTime TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

        // The guard reads this wrapper's own TypedNodeInstance. Two separate wrappers can
        // therefore each instantiate their own runtime node; the check is per object, not shared.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedSmoothDeltaTime();
        	TypedNodeInstance = node;

        	return node as N;
        }

        // Unlike Instantiate, this overwrites any existing binding. Calling it twice with
        // different valid nodes leaves the second one bound.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedSmoothDeltaTime typedNode)
            {
              	TypedNodeInstance = typedNode;
            	return;
            }

            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedSmoothDeltaTime));
        }

        public override void ClearInstance() 
        {
            TypedNodeInstance = null;
        }

        public override string NodeName 
        {
          	get
          	{ 
          	    return "Smooth 1/dT";
          	}
        }

        // Constructor
        public InvertedSmoothDeltaTime() : base() 
        {
        }

        // Initialize Sync Members
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // The switch is the whole member table for this class; indexes outside 0 to 2 throw.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            	case 0:
            	    return persistent;
            	case 1:
            	    return updateOrder;
            	case 2:
            	    return EnabledField;
            	default:
            	    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static InvertedSmoothDeltaTime __New()
        {
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.InvertedSmoothDeltaTime();
        }
    }
    // FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.RawDeltaTime
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
    public class RawDeltaTime : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, float>
    {
        // Maps to the raw runtime node; the value type stays float through the base class
        // argument.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.RawDeltaTime);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.RawDeltaTime TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            // The new runtime node is bound before the cast, so the binding holds even when the
            // cast yields null.
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.RawDeltaTime();
        	TypedNodeInstance = node;

        	return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.RawDeltaTime typedNode)
            {
              	TypedNodeInstance = typedNode;
            	return;
            }

            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.RawDeltaTime));
        }

        // After this call, both NodeInstance and TypedNodeInstance read null until a new node is
        // bound.
        public override void ClearInstance() 
        {
            TypedNodeInstance = null;
        }

        public override string NodeName 
        {
          	get
          	{ 
          	    return "Raw dT";
          	}
        }

        // Constructor
        public RawDeltaTime() : base() 
        {
        }

        // Initialize Sync Members
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Returns the same three inherited members in the same order as the other wrappers in this
        // set.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            	case 0:
            	    return persistent;
            	case 1:
            	    return updateOrder;
            	case 2:
            	    return EnabledField;
            	default:
            	    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static RawDeltaTime __New()
        {
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.RawDeltaTime();
        }
    }
    // FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.SmoothDeltaTime
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
    public class SmoothDeltaTime : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, float>
    {
        // Reports the smooth runtime node; Instantiate and AssociateInstanceInternal below are
        // tied to this exact type.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.SmoothDeltaTime);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.SmoothDeltaTime TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

        // Can succeed once per binding cycle: a call, then ClearInstance, then another call each
        // creates a fresh runtime node.
        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.SmoothDeltaTime();
        	TypedNodeInstance = node;

        	return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.SmoothDeltaTime typedNode)
            {
              	TypedNodeInstance = typedNode;
            	return;
            }

            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.SmoothDeltaTime));
        }

        // Clearing does not reset anything else on the wrapper; only the reference to the runtime
        // node is dropped.
        public override void ClearInstance() 
        {
            TypedNodeInstance = null;
        }

        public override string NodeName 
        {
          	get
          	{ 
          	    return "Smooth dT";
          	}
        }

        // Constructor
        public SmoothDeltaTime() : base() 
        {
        }

        // Initialize Sync Members
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            	case 0:
            	    return persistent;
            	case 1:
            	    return updateOrder;
            	case 2:
            	    return EnabledField;
            	default:
            	    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Factory equivalent to calling the public constructor directly.
        public static SmoothDeltaTime __New()
        {
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.SmoothDeltaTime();
        }
    }
    // FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTime10Float
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
    public class WorldTime10Float : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, float>
    {
        // Maps to the runtime node reported here; the float output comes from the base class
        // argument, not from this property.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTime10Float);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTime10Float TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            // A fresh runtime node is built on every successful call; none is reused from a
            // previous binding.
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTime10Float();
        	TypedNodeInstance = node;

        	return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTime10Float typedNode)
            {
              	TypedNodeInstance = typedNode;
            	return;
            }

            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTime10Float));
        }

        public override void ClearInstance() 
        {
            TypedNodeInstance = null;
        }

        public override string NodeName 
        {
          	get
          	{ 
          	    // The label text is only for display; nothing in this class reads it.
          	    return "T*10";
          	}
        }

        // Constructor
        public WorldTime10Float() : base() 
        {
        }

        // Initialize Sync Members
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Member indexes are fixed positions; changing the order here changes what each index
        // returns to callers.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            	case 0:
            	    return persistent;
            	case 1:
            	    return updateOrder;
            	case 2:
            	    return EnabledField;
            	default:
            	    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static WorldTime10Float __New()
        {
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTime10Float();
        }
    }
    // FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTime2Float
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
    public class WorldTime2Float : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, float>
    {
        // Another float-valued wrapper with the same single-instance binding rules as the rest of
        // this set.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTime2Float);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTime2Float TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTime2Float();
        	TypedNodeInstance = node;

        	return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTime2Float typedNode)
            {
              	TypedNodeInstance = typedNode;
            	return;
            }

            // Null and unrelated node types both end here, since neither passes the is test above.
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTime2Float));
        }

        public override void ClearInstance() 
        {
            TypedNodeInstance = null;
        }

        public override string NodeName 
        {
          	get
          	{ 
          	    return "T*2";
          	}
        }

        // Constructor
        public WorldTime2Float() : base() 
        {
        }

        // Initialize Sync Members
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Only three members are exposed, all inherited; an index of 3 or more throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            	case 0:
            	    return persistent;
            	case 1:
            	    return updateOrder;
            	case 2:
            	    return EnabledField;
            	default:
            	    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static WorldTime2Float __New()
        {
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTime2Float();
        }
    }
    // FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeDouble
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
    public class WorldTimeDouble : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, double>
    {
        // Unlike the other wrappers here, the base is parameterized with double, so this node's
        // value type is double while its binding logic matches the float ones.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeDouble);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeDouble TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
            {
                // The runtime node already bound stays untouched when this exception is thrown.
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeDouble();
        	TypedNodeInstance = node;

        	return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeDouble typedNode)
            {
              	TypedNodeInstance = typedNode;
            	return;
            }

            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeDouble));
        }

        public override void ClearInstance() 
        {
            TypedNodeInstance = null;
        }

        public override string NodeName 
        {
          	get
          	{ 
          	    // The returned string includes an inline size tag around the type suffix, exactly
          	    // as written.
          	    return "T <size=25%>(double)";
          	}
        }

        // Constructor
        public WorldTimeDouble() : base() 
        {
        }

        // Initialize Sync Members
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Maps the same three inherited members as the float wrappers; the value type does not
        // change the table.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            	case 0:
            	    return persistent;
            	case 1:
            	    return updateOrder;
            	case 2:
            	    return EnabledField;
            	default:
            	    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static WorldTimeDouble __New()
        {
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeDouble();
        }
    }
    // FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeFloat
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
    public class WorldTimeFloat : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, float>
    {
        // Float-valued wrapper whose runtime type is the one returned here.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeFloat);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeFloat TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeFloat();
        	TypedNodeInstance = node;

        	return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeFloat typedNode)
            {
              	TypedNodeInstance = typedNode;
            	return;
            }

            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeFloat));
        }

        public override void ClearInstance() 
        {
            TypedNodeInstance = null;
        }

        public override string NodeName 
        {
          	get
          	{ 
          	    // Shortest label in this set; like the others it is returned as a constant.
          	    return "T";
          	}
        }

        // Constructor
        public WorldTimeFloat() : base() 
        {
        }

        // Initialize Sync Members
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Any index other than 0, 1 or 2 throws ArgumentOutOfRangeException.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            	case 0:
            	    return persistent;
            	case 1:
            	    return updateOrder;
            	case 2:
            	    return EnabledField;
            	default:
            	    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static WorldTimeFloat __New()
        {
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeFloat();
        }
    }
    // FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeHalfFloat
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
    public class WorldTimeHalfFloat : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, float>
    {
        // Reports the runtime node this wrapper creates and accepts; the float value type comes
        // from the base class argument.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeHalfFloat);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeHalfFloat TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeHalfFloat();
        	TypedNodeInstance = node;

        	return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeHalfFloat typedNode)
            {
              	TypedNodeInstance = typedNode;
            	return;
            }

            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeHalfFloat));
        }

        // Makes Instantiate usable again for this wrapper, because the guard there only checks for
        // a non-null binding.
        public override void ClearInstance() 
        {
            TypedNodeInstance = null;
        }

        public override string NodeName 
        {
          	get
          	{ 
          	    return "T/2";
          	}
        }

        // Constructor
        public WorldTimeHalfFloat() : base() 
        {
        }

        // Initialize Sync Members
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // The switch covers only the inherited members, since InitializeSyncMembers adds none.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            	case 0:
            	    return persistent;
            	case 1:
            	    return updateOrder;
            	case 2:
            	    return EnabledField;
            	default:
            	    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static WorldTimeHalfFloat __New()
        {
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeHalfFloat();
        }
    }
    // FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeTenthFloat
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Time" })]
    public class WorldTimeTenthFloat : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, float>
    {
        // Last float-valued wrapper in the set; its binding rules are identical to the others.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeTenthFloat);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeTenthFloat TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance { get { return TypedNodeInstance; } }

        public override N Instantiate<N>()
        {
            if (TypedNodeInstance is not null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeTenthFloat();
        	TypedNodeInstance = node;

        	return node as N;
        }

        // Accepts this runtime type or any subclass of it; everything else, null included, throws
        // ArgumentException.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeTenthFloat typedNode)
            {
              	TypedNodeInstance = typedNode;
            	return;
            }

            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeTenthFloat));
        }

        public override void ClearInstance() 
        {
            TypedNodeInstance = null;
        }

        public override string NodeName 
        {
          	get
          	{ 
          	    return "T/10";
          	}
        }

        // Constructor
        public WorldTimeTenthFloat() : base() 
        {
        }

        // Initialize Sync Members
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
        }

        // Index 0 returns persistent, 1 returns updateOrder and 2 returns EnabledField; anything
        // else throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
            	case 0:
            	    return persistent;
            	case 1:
            	    return updateOrder;
            	case 2:
            	    return EnabledField;
            	default:
            	    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Creates an unbound wrapper through the public constructor, matching the other __New
        // factories here.
        public static WorldTimeTenthFloat __New()
        {
            return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Time.WorldTimeTenthFloat();
        }
    }
}
