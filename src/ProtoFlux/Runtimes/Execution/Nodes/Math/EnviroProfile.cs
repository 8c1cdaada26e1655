/*
 * Declares nine FrooxEngine component wrappers, one per input type, that each pair a synchronized
 * graph node with a single runtime ProtoFlux node of the same name from the Math namespace. Every
 * wrapper holds one input reference, N, which points at another node's value output of the
 * matching type, and reports the runtime type it stands for through NodeType. A wrapper gets its
 * runtime node in one of two ways: Instantiate builds a fresh one, or AssociateInstanceInternal
 * attaches an existing one. Either way it lands in TypedNodeInstance until ClearInstance drops it.
 * GetInputInternal and GetSyncMember expose the inherited members first and N after them, using a
 * running index and a fixed table.
 */
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Renderite.Shared;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// Wraps the runtime FloorToInt_Float3 node: it takes a float3 input and yields an int3 value
    /// through ValueFunctionNode. The FeatureUpgradeReplacement attribute links the class to
    /// LegacyFloorToInt_Float3 under the "NetCore" feature key at version 0. GroupingAttribute puts
    /// it in the "Core.Math.FloorToInt" group, together with the Float4 variant below.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    [GroupingAttribute("Core.Math.FloorToInt")]
    [FeatureUpgradeReplacement("NetCore", 0, typeof(LegacyFloorToInt_Float3))]
    public class FloorToInt_Float3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.int3>
    {
        // The node's only input of its own. It is a synchronized reference to another node's
        // float3 output rather than a stored value. It stays null until InitializeSyncMembers
        // runs, and GetInputInternal and GetSyncMember both hand out this same field.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> N;

        // Tells the graph which runtime class this component stands for. That is the same type
        // Instantiate creates and AssociateInstanceInternal accepts, so the three must be changed
        // together.
        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float3);
            }
        }

        // Holds the live runtime node. It is null before Instantiate or AssociateInstanceInternal
        // and again after ClearInstance. The setter is private, so those three methods are the
        // only way it changes.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float3 TypedNodeInstance
        {
            get;
            private set;
        }

        // Exposes the typed instance through the untyped INode interface, so it returns null
        // whenever TypedNodeInstance is null.
        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return this.TypedNodeInstance;
            }
        }

        // Inside this method N names the generic type parameter, not the input field, which it
        // hides here.
        public override N Instantiate<N>()
        {
            // A second call without ClearInstance in between throws, so the existing runtime node
            // is never replaced silently.
            if (this.TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float3 n = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float3();
            // The new node is stored before it is returned, so NodeInstance sees it as soon as
            // Instantiate completes.
            this.TypedNodeInstance = n;
            // The as cast gives null when the caller asks for a type this node is not, but the
            // node stays stored either way.
            return n as N;
        }

        // Attaches a runtime node built elsewhere. Unlike Instantiate, it does not check for an
        // existing instance, so it overwrites whatever TypedNodeInstance held.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float3 typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float3;
            // A null argument also fails this test, because as yields null, so passing null throws
            // the ArgumentException below rather than clearing the instance.
            if (typedInstance != null)
            {
                this.TypedNodeInstance = typedInstance;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float3));
        }

        // Drops the reference to the runtime node, which re-enables Instantiate. The N reference
        // and its target are left as they are.
        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        // Adds one slot, for N, on top of whatever inputs the base class reports, which keeps this
        // count in step with GetInputInternal.
        public override int NodeInputCount => base.NodeInputCount + 1;

        // Resolves a flat input index by giving the base class the first chance. A non-null result
        // from the base is returned unchanged.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            // Once the base has not claimed the index, what remains of it is read relative to this
            // class, and 0 selects N.
            if (index == 0)
            {
                return this.N;
            }
            // Beyond N, one is subtracted from the remaining index and null is returned; for
            // example, a remaining 2 leaves 1 for whatever caller continues the scan.
            index--;
            return null;
        }

        // This display name is shared with the Float4 variant, so the name alone does not tell the
        // two apart; NodeType does.
        public override string NodeName => "FloorToInt";

        public FloorToInt_Float3()
        {
        }

        // Calls the base first so inherited members such as persistent, updateOrder and
        // EnabledField exist before N is added.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            // A fresh, empty reference is created here. Until a connection is assigned, N points
            // at no output.
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
        }

        // Maps a fixed member index to a sync member, with the three inherited members at 0 to 2
        // and N at 3. It must run after InitializeSyncMembers, or case 3 returns null.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
                    return this.N;
                // Indices below 0 or above 3 throw instead of returning null, unlike
                // GetInputInternal, which answers null past its range.
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Static factory that calls the parameterless constructor. It creates only the component
        // and no runtime node, so Instantiate or AssociateInstanceInternal is still needed
        // afterwards.
        public static FloorToInt_Float3 __New() { return new FloorToInt_Float3(); }
    }

    /// <summary>
    /// Four-component counterpart of FloorToInt_Float3: it reads a float4 input and yields an int4.
    /// It is linked to LegacyFloorToInt_Float4 under the same "NetCore" key and version 0.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    [GroupingAttribute("Core.Math.FloorToInt")]
    [FeatureUpgradeReplacement("NetCore", 0, typeof(LegacyFloorToInt_Float4))]
    public class FloorToInt_Float4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.int4>
    {
        // Must reference a float4 output. Its generic argument has to match the one created in
        // InitializeSyncMembers, or the field and its initializer will not agree.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float4>> N;

        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float4);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float4 TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return this.TypedNodeInstance;
            }
        }

        // Builds a new runtime FloorToInt_Float4 and returns it cast to the requested type, or
        // null if the cast fails. It throws if an instance already exists.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float4 n = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float4();
            this.TypedNodeInstance = n;
            return n as N;
        }

        // Accepts only a runtime FloorToInt_Float4. Any other INode, including the Float3 variant,
        // throws ArgumentException and leaves the current instance untouched.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float4 typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float4;
            if (typedInstance != null)
            {
                this.TypedNodeInstance = typedInstance;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.FloorToInt_Float4));
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        // The base count plus one. If the base reports k inputs, this node reports k + 1, with N
        // last.
        public override int NodeInputCount => base.NodeInputCount + 1;

        // For a remaining index of 0 after the base call, this returns N. Any other remaining
        // index is reduced by one and null is returned, so an unknown index never throws here.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            if (index == 0)
            {
                return this.N;
            }
            index--;
            return null;
        }

        public override string NodeName => "FloorToInt";

        public FloorToInt_Float4()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float4>>();
        }

        // Uses the same four-entry layout as the Float3 node: inherited members at 0 to 2 and the
        // float4 input N at 3.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
                    return this.N;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Returns a new, uninstantiated wrapper, with no runtime node until Instantiate runs.
        public static FloorToInt_Float4 __New()
        {
            return new FloorToInt_Float4();
        }
    }

    /// <summary>
    /// Floor wrapper whose input and output are both color. Its FeatureUpgradeReplacement names the
    /// "ColorManagement" feature key, version 0, and the type name strings "Color" and "ColorX",
    /// which ties this class to its ColorX sibling below.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    [GroupingAttribute("Core.Math.Floor")]
    [FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
    public class Floor_Color : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.color>
    {
        // A reference to a color output from another node; the output value type of this wrapper
        // is the same color type.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color>> N;

        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Color);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Color TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return this.TypedNodeInstance;
            }
        }

        // Same lifecycle as the other wrappers: it throws if the instance is already set,
        // otherwise it creates and stores a runtime Floor_Color, then casts.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Color n = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Color();
            this.TypedNodeInstance = n;
            return n as N;
        }

        // A ColorX runtime node is rejected here even though it carries the same "Floor" name.
        // Only the exact Floor_Color type, or a type derived from it, passes the as test.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Color typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Color;
            if (typedInstance != null)
            {
                this.TypedNodeInstance = typedInstance;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Color));
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;

        // Input lookup for the color variant. The base claims its own indices first, and after
        // that index 0 is N.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            if (index == 0)
            {
                return this.N;
            }
            index--;
            return null;
        }

        // "Floor" is shared by all seven Floor_ classes here. Only FloorToInt differs.
        public override string NodeName => "Floor";

        public Floor_Color()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color>>();
        }

        // The member table matches the other classes, so code that walks indices 0 to 3 treats
        // every wrapper here the same way.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
                    return this.N;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static Floor_Color __New()
        {
            return new Floor_Color();
        }
    }

    /// <summary>
    /// Floor wrapper over colorX values in the "Core.Math.Floor" group. It has no
    /// FeatureUpgradeReplacement attribute, unlike Floor_Color, which names "ColorX" as its upgrade
    /// type.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    [GroupingAttribute("Core.Math.Floor")]
    public class Floor_ColorX : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.colorX>
    {
        // Reference to a colorX output. Both the field type and the value type given to
        // ValueFunctionNode use colorX.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.colorX>> N;

        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_ColorX);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_ColorX TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return this.TypedNodeInstance;
            }
        }

        // After ClearInstance, this can be called again to build a fresh runtime Floor_ColorX.
        // Without ClearInstance it throws InvalidOperationException.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_ColorX n = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_ColorX();
            this.TypedNodeInstance = n;
            return n as N;
        }

        // The exception message includes the expected type name, built from typeof, so a mismatch
        // report shows Floor_ColorX.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_ColorX typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_ColorX;
            if (typedInstance != null)
            {
                this.TypedNodeInstance = typedInstance;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_ColorX));
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;

        // Returns N only when the remaining index is exactly 0. A remaining index of 3, for
        // example, becomes 2 and yields null.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            if (index == 0)
            {
                return this.N;
            }
            index--;
            return null;
        }

        public override string NodeName => "Floor";

        public Floor_ColorX()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.colorX>>();
        }

        // Index 3 is N. Indices 0 to 2 come from the base component, and any other index throws
        // ArgumentOutOfRangeException.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
                    return this.N;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static Floor_ColorX __New()
        {
            return new Floor_ColorX();
        }
    }

    /// <summary>
    /// Scalar double variant in the "Core.Math.Floor" group. Its input and output are both double.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    [GroupingAttribute("Core.Math.Floor")]
    public class Floor_Double : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
    {
        // Reference to a double output, left unset until a connection is assigned.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> N;

        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return this.TypedNodeInstance;
            }
        }

        // The stored TypedNodeInstance is what NodeInstance reports. A successful call therefore
        // makes NodeInstance non-null even if the returned cast is null.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double n = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double();
            this.TypedNodeInstance = n;
            return n as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double;
            if (typedInstance != null)
            {
                this.TypedNodeInstance = typedInstance;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double));
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;

        // Same delegation order as the other wrappers: base inputs first, then this class's single
        // slot.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            if (index == 0)
            {
                return this.N;
            }
            index--;
            return null;
        }

        public override string NodeName => "Floor";

        public Floor_Double()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
        }

        // Four sync members in total, the last being the double input.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
                    return this.N;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static Floor_Double __New()
        {
            return new Floor_Double();
        }
    }

    /// <summary>
    /// Two-component double variant whose input and output are both double2.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    [GroupingAttribute("Core.Math.Floor")]
    public class Floor_Double2 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double2>
    {
        // Reference to a double2 output.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>> N;

        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double2);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double2 TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return this.TypedNodeInstance;
            }
        }

        // Guarded creation of the runtime Floor_Double2. Calling ClearInstance first is the only
        // way to create a second one.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double2 n = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double2();
            this.TypedNodeInstance = n;
            return n as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double2 typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double2;
            if (typedInstance != null)
            {
                this.TypedNodeInstance = typedInstance;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double2));
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;

        // Index 0 after the base call selects the double2 input N. Past that, the index is reduced
        // by one and null is returned.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            if (index == 0)
            {
                return this.N;
            }
            index--;
            return null;
        }

        public override string NodeName => "Floor";

        public Floor_Double2()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>>();
        }

        // Fixed index table ending with N at 3.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
                    return this.N;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static Floor_Double2 __New()
        {
            return new Floor_Double2();
        }
    }

    /// <summary>
    /// Three-component double variant whose input and output are both double3.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    [GroupingAttribute("Core.Math.Floor")]
    public class Floor_Double3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double3>
    {
        // Reference to a double3 output.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>> N;

        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double3);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double3 TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return this.TypedNodeInstance;
            }
        }

        // Creates and stores the runtime Floor_Double3, then returns it cast to the requested
        // type.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double3 n = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double3();
            this.TypedNodeInstance = n;
            return n as N;
        }

        // Replaces any existing instance with the given Floor_Double3. A wrong type, or null,
        // throws.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double3 typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double3;
            if (typedInstance != null)
            {
                this.TypedNodeInstance = typedInstance;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double3));
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;

        // Resolves the remaining index to N at 0, or null otherwise, after the base has had its
        // turn.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            if (index == 0)
            {
                return this.N;
            }
            index--;
            return null;
        }

        public override string NodeName => "Floor";

        public Floor_Double3()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>>();
        }

        // The same four-entry member layout as the sibling wrappers.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
                    return this.N;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static Floor_Double3 __New()
        {
            return new Floor_Double3();
        }
    }

    /// <summary>
    /// Four-component double variant whose input and output are both double4.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    [GroupingAttribute("Core.Math.Floor")]
    public class Floor_Double4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double4>
    {
        // Reference to a double4 output.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>> N;

        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double4);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double4 TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return this.TypedNodeInstance;
            }
        }

        // Only one runtime Floor_Double4 per wrapper at a time, enforced by the null check on
        // TypedNodeInstance.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double4 n = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double4();
            this.TypedNodeInstance = n;
            return n as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double4 typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double4;
            if (typedInstance != null)
            {
                this.TypedNodeInstance = typedInstance;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Double4));
        }

        // Clearing leaves N connected, so a later Instantiate gets a new runtime node while
        // keeping the same input reference.
        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;

        // Input lookup for the double4 variant, with N as the single slot after the base inputs.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            if (index == 0)
            {
                return this.N;
            }
            index--;
            return null;
        }

        public override string NodeName => "Floor";

        public Floor_Double4()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>>();
        }

        // Index 3 returns the double4 input N. Out-of-range indices throw.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
                    return this.N;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        public static Floor_Double4 __New()
        {
            return new Floor_Double4();
        }
    }

    /// <summary>
    /// Scalar float variant, the last of the Floor group here. Its input and output are both float.
    /// </summary>
    [Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
    [GroupingAttribute("Core.Math.Floor")]
    public class Floor_Float : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
    {
        // Reference to a float output.
        public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> N;

        public override global::System.Type NodeType
        {
            get
            {
                return typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float);
            }
        }

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float TypedNodeInstance
        {
            get;
            private set;
        }

        public override global::ProtoFlux.Core.INode NodeInstance
        {
            get
            {
                return this.TypedNodeInstance;
            }
        }

        // Throws InvalidOperationException when an instance exists, and otherwise creates a
        // runtime Floor_Float and returns it cast.
        public override N Instantiate<N>()
        {
            if (this.TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float n = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float();
            this.TypedNodeInstance = n;
            return n as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float typedInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float;
            if (typedInstance != null)
            {
                this.TypedNodeInstance = typedInstance;
                return;
            }
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Floor_Float));
        }

        public override void ClearInstance()
        {
            this.TypedNodeInstance = null;
        }

        public override int NodeInputCount => base.NodeInputCount + 1;

        // With a remaining index of 0, this returns N. A remaining index of 1 becomes 0 and null
        // is returned.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
            if (inputInternal != null)
            {
                return inputInternal;
            }
            if (index == 0)
            {
                return this.N;
            }
            index--;
            return null;
        }

        public override string NodeName => "Floor";

        public Floor_Float()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.N = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
        }

        // The member table is persistent, updateOrder, EnabledField, then N, matching the other
        // eight wrappers.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
                    return this.N;
                default:
                    throw new global::System.ArgumentOutOfRangeException();
            }
        }
        // Static factory for an empty Floor_Float wrapper. A runtime node still has to be created
        // or attached separately.
        public static Floor_Float __New()
        {
            return new Floor_Float();
        }
    }
}
