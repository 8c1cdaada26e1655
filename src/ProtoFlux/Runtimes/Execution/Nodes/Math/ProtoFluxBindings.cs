#pragma warning disable 1591, 0109, 0114

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math
{
    /// <summary>
    /// The grouping key is shared with MultiBezierCurve_Double2, and the category path is the same
    /// for all four classes.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Math.MultiBezierCurve")]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
    public class MultiBezierCurve_Double : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
    {
        // Operands is a list of tangent-point sources. It is reached through GetInputListInternal,
        // not GetInputInternal, which is why NodeInputListCount adds one and NodeInputCount counts
        // only Lerp.
        public global::FrooxEngine.SyncRefList<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble>> Operands;

        // Lerp is declared with the float keyword, while InitializeSyncMembers creates it with
        // System.Single. Both name the same type, so the assignment matches.
        public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Lerp;

        // Besides being an output, Interpolated is the member that the version-0 repair in Load
        // passes to ReplaceInvalidReferenceTargets.
        public NodeValueOutput<global::System.Double> Interpolated;

        public NodeValueOutput<global::System.Double> Tangent;

        // Load runs its repair only when the stored type version is 0. Data saved at version 1
        // skips it, and so would data at any later number unless that check is extended.
        public override int Version => 1;

        public override void Load(global::Elements.Core.DataTreeNode node, global::FrooxEngine.LoadControl control)
        {
            // The base load runs first, so every sync field is populated before the repair
            // callback is registered.
            base.Load(node, control);
            if (control.GetTypeVersion<MultiBezierCurve_Double>() == 0)
            {
                // The repair is registered with OnLoaded instead of being done inline. It
                // therefore runs when the load control invokes the callback, not in the middle of
                // Load.
                control.OnLoaded(this, () =>
                {
                    // The repair runs only when the load root is a Slot. Any other root leaves the
                    // loaded node as it is.
                    if (control.LoadRoot is global::FrooxEngine.Slot slot)
                    {
                        // The slot limits the repair to the loaded hierarchy, and Interpolated is
                        // the output passed in along with this node.
                        World.ReplaceInvalidReferenceTargets(this, Interpolated, slot);
                        // A visual is rebuilt only if one is active. Nodes loaded without a visual
                        // do not get one here.
                        if (ProtoFluxVisualHelper.HasActiveVisual(this))
                        {
                            ProtoFluxVisualHelper.RemoveVisual(this);
                            // The visual is removed now and re-created one update later, so
                            // removal and re-creation fall in separate updates.
                            World.RunInUpdates(1, () => { ProtoFluxVisualHelper.EnsureVisual(this); });
                        }
                    }
                }, 0);
            }
        }

        // NodeType names the runtime type that Instantiate constructs and that
        // AssociateInstanceInternal accepts.
        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double);

        // TypedNodeInstance stays null until Instantiate or AssociateInstanceInternal sets it, and
        // ClearInstance returns it to null. NodeInstance reads this property, so it is null over
        // the same periods.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

        // A second call without ClearInstance in between throws. If N is not a type the runtime
        // node converts to, the as cast returns null, but the new node is still stored.
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double();
            TypedNodeInstance = node;
            return node as N;
        }

        // Unlike Instantiate, this overwrites any existing instance without a check. A node of the
        // wrong type throws before the assignment, so the previous instance is kept.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double typed)
            {
                TypedNodeInstance = typed;
            }
            else
            {
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double).ToString());
            }
        }

        // Clearing the instance is what allows Instantiate to succeed again on this component.
        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Adds one input, Lerp, to the base count. The value must match the cases GetInputInternal
        // resolves.
        public override int NodeInputCount => base.NodeInputCount + 1;

        // Adds one input list, Operands, to the base count.
        public override int NodeInputListCount => base.NodeInputListCount + 1;

        // Adds two outputs, Interpolated and Tangent, to the base count.
        public override int NodeOutputCount => base.NodeOutputCount + 2;

        // The index is flat across the class chain. The base is asked first, and when it returns
        // null, the remaining index is treated as local to this class, with 0 meaning Lerp.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef baseInput = base.GetInputInternal(ref index);
            if (baseInput != null)
            {
                return baseInput;
            }

            if (index == 0)
            {
                return Lerp;
            }

            // On a miss, this class's one input is subtracted before returning null, so a derived
            // class sees its own inputs from 0. For example, a local index of 3 leaves as 2.
            index -= 1;
            return null;
        }

        // Outputs resolve the same way as inputs: local 0 is Interpolated, 1 is Tangent, and
        // anything higher is reduced by two. A local index of 5 leaves as 3.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput baseInput = base.GetOutputInternal(ref index);
            if (baseInput != null)
            {
                return baseInput;
            }

            switch (index)
            {
                case 0:
                    return Interpolated;
                case 1:
                    return Tangent;
                default:
                    index -= 2;
                    return null;
            }
        }

        // Input lists follow the same index chaining as inputs, with Operands as this class's only
        // list at local index 0.
        protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
        {
            global::FrooxEngine.ISyncList baseInput = base.GetInputListInternal(ref index);
            if (baseInput != null)
            {
                return baseInput;
            }

            if (index == 0)
            {
                return Operands;
            }

            // Subtracting one here keeps the count in step with NodeInputListCount.
            index -= 1;
            return null;
        }

        // All four classes report the same display name, so the name alone does not tell which
        // variant a node is.
        public override string NodeName => "Bezier Curve";

        public MultiBezierCurve_Double()
        {
        }

        // The base members are initialized first. Each field created here must also appear in
        // GetSyncMember at its matching position.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Operands = new global::FrooxEngine.SyncRefList<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble>>();
            this.Lerp = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>>();
            this.Interpolated = new NodeValueOutput<global::System.Double>();
            this.Tangent = new NodeValueOutput<global::System.Double>();
        }

        // Slots 0 to 2 are the base members persistent, updateOrder and EnabledField. This class's
        // fields follow in declaration order at 3 to 6, and any other index throws. Reordering the
        // cases changes which member each index resolves to.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Operands;
                case 4: return this.Lerp;
                case 5: return this.Interpolated;
                case 6: return this.Tangent;
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // __New is a static factory that returns a fresh component through the parameterless
        // constructor.
        public static MultiBezierCurve_Double __New()
        {
            return new MultiBezierCurve_Double();
        }
    }

    /// <summary>
    /// The grouping key is shared with BezierCurve_Double3, the other variant that takes a From and
    /// To pair.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Math.BezierCurve")]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
    public class BezierCurve_Double2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
    {
        // From and To each reference one TangentPointDouble2 source. They are plain inputs, so
        // this class adds no input list.
        public global::FrooxEngine.SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>> From;

        public global::FrooxEngine.SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>> To;

        // The blend factor is a single-precision float even though the points and outputs use
        // double2.
        public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>> Lerp;

        public NodeValueOutput<global::Elements.Core.double2> Interpolated;

        public NodeValueOutput<global::Elements.Core.double2> Tangent;

        public override int Version => 1;

        public override void Load(global::Elements.Core.DataTreeNode node, global::FrooxEngine.LoadControl control)
        {
            base.Load(node, control);
            // The same version-0 repair as in MultiBezierCurve_Double applies here, keyed on this
            // class's own stored type version.
            if (control.GetTypeVersion<BezierCurve_Double2>() == 0)
            {
                control.OnLoaded(this, () =>
                {
                    if (control.LoadRoot is global::FrooxEngine.Slot slot)
                    {
                        // Interpolated is the double2 output passed to the reference repair.
                        World.ReplaceInvalidReferenceTargets(this, Interpolated, slot);
                        if (ProtoFluxVisualHelper.HasActiveVisual(this))
                        {
                            ProtoFluxVisualHelper.RemoveVisual(this);
                            // Re-creating the visual one update after removal keeps the two steps
                            // in separate updates.
                            World.RunInUpdates(1, () => { ProtoFluxVisualHelper.EnsureVisual(this); });
                        }
                    }
                }, 0);
            }
        }

        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double2);

        // TypedNodeInstance is null until Instantiate or AssociateInstanceInternal sets it.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double2 TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

        // A second call without ClearInstance in between throws InvalidOperationException.
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double2();
            TypedNodeInstance = node;
            return node as N;
        }

        // Only the matching runtime type is accepted. Anything else throws and leaves the current
        // instance unchanged.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double2 typed)
            {
                TypedNodeInstance = typed;
            }
            else
            {
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double2).ToString());
            }
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Adds three inputs. There is no NodeInputListCount override, so the list count is
        // whatever the base reports.
        public override int NodeInputCount => base.NodeInputCount + 3;

        public override int NodeOutputCount => base.NodeOutputCount + 2;

        // Local index 0 is From, 1 is To and 2 is Lerp. Any other index is reduced by three before
        // returning null, so a local index of 4 leaves as 1.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef baseInput = base.GetInputInternal(ref index);
            if (baseInput != null)
            {
                return baseInput;
            }

            switch (index)
            {
                case 0:
                    return From;
                case 1:
                    return To;
                case 2:
                    return Lerp;
                default:
                    index -= 3;
                    return null;
            }
        }

        // Interpolated is at local index 0 and Tangent at 1. Any higher index is reduced by two.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput baseInput = base.GetOutputInternal(ref index);
            if (baseInput != null)
            {
                return baseInput;
            }

            switch (index)
            {
                case 0:
                    return Interpolated;
                case 1:
                    return Tangent;
                default:
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "Bezier Curve";

        public BezierCurve_Double2()
        {
        }

        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.From = new global::FrooxEngine.SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>>();
            this.To = new global::FrooxEngine.SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>>();
            this.Lerp = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>>();
            this.Interpolated = new NodeValueOutput<global::Elements.Core.double2>();
            this.Tangent = new NodeValueOutput<global::Elements.Core.double2>();
        }

        // Three base slots come first, followed by From, To, Lerp, Interpolated and Tangent at 3
        // to 7. Index 8 or higher throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.From;
                case 4: return this.To;
                case 5: return this.Lerp;
                case 6: return this.Interpolated;
                case 7: return this.Tangent;
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }

        public static BezierCurve_Double2 __New()
        {
            return new BezierCurve_Double2();
        }
    }

    /// <summary>
    /// This grouping key is the same one used by MultiBezierCurve_Double.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Math.MultiBezierCurve")]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
    public class MultiBezierCurve_Double2 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
    {
        // Operands is the list of TangentPointDouble2 sources, reached through
        // GetInputListInternal.
        public global::FrooxEngine.SyncRefList<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>> Operands;

        public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>> Lerp;

        public NodeValueOutput<global::Elements.Core.double2> Interpolated;

        public NodeValueOutput<global::Elements.Core.double2> Tangent;

        public override int Version => 1;

        public override void Load(global::Elements.Core.DataTreeNode node, global::FrooxEngine.LoadControl control)
        {
            base.Load(node, control);
            // Only data stored at type version 0 of this class gets the deferred repair.
            if (control.GetTypeVersion<MultiBezierCurve_Double2>() == 0)
            {
                control.OnLoaded(this, () =>
                {
                    if (control.LoadRoot is global::FrooxEngine.Slot slot)
                    {
                        // The repair is limited to the load-root slot and uses the double2
                        // Interpolated output.
                        World.ReplaceInvalidReferenceTargets(this, Interpolated, slot);
                        if (ProtoFluxVisualHelper.HasActiveVisual(this))
                        {
                            ProtoFluxVisualHelper.RemoveVisual(this);
                            World.RunInUpdates(1, () => { ProtoFluxVisualHelper.EnsureVisual(this); });
                        }
                    }
                }, 0);
            }
        }

        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double2);

        // TypedNodeInstance stays null until it is set by Instantiate or
        // AssociateInstanceInternal.
        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double2 TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

        // This throws if a runtime node is already held. An incompatible N gives a null result
        // while the new node remains stored.
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double2();
            TypedNodeInstance = node;
            return node as N;
        }

        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double2 typed)
            {
                TypedNodeInstance = typed;
            }
            else
            {
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiBezierCurve_Double2).ToString());
            }
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Counts only Lerp, because Operands is reported separately through NodeInputListCount.
        public override int NodeInputCount => base.NodeInputCount + 1;

        public override int NodeInputListCount => base.NodeInputListCount + 1;

        public override int NodeOutputCount => base.NodeOutputCount + 2;

        // After the base inputs, local index 0 is Lerp. Anything higher is reduced by one.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef baseInput = base.GetInputInternal(ref index);
            if (baseInput != null)
            {
                return baseInput;
            }

            if (index == 0)
            {
                return Lerp;
            }

            index -= 1;
            return null;
        }

        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput baseInput = base.GetOutputInternal(ref index);
            if (baseInput != null)
            {
                return baseInput;
            }

            switch (index)
            {
                case 0:
                    return Interpolated;
                case 1:
                    return Tangent;
                default:
                    index -= 2;
                    return null;
            }
        }

        // After the base lists, local index 0 is Operands. Anything higher is reduced by one.
        protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
        {
            global::FrooxEngine.ISyncList baseInput = base.GetInputListInternal(ref index);
            if (baseInput != null)
            {
                return baseInput;
            }

            if (index == 0)
            {
                return Operands;
            }

            index -= 1;
            return null;
        }

        public override string NodeName => "Bezier Curve";

        public MultiBezierCurve_Double2()
        {
        }

        // Creation here and the case order in GetSyncMember must stay in step.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.Operands = new global::FrooxEngine.SyncRefList<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble2>>();
            this.Lerp = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>>();
            this.Interpolated = new NodeValueOutput<global::Elements.Core.double2>();
            this.Tangent = new NodeValueOutput<global::Elements.Core.double2>();
        }

        // Slots 3 to 6 hold Operands, Lerp, Interpolated and Tangent after the three base members.
        // Any other index throws.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.Operands;
                case 4: return this.Lerp;
                case 5: return this.Interpolated;
                case 6: return this.Tangent;
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }

        public static MultiBezierCurve_Double2 __New()
        {
            return new MultiBezierCurve_Double2();
        }
    }

    /// <summary>
    /// The grouping key is shared with BezierCurve_Double2.
    /// </summary>
    [global::FrooxEngine.GroupingAttribute("Core.Math.BezierCurve")]
    [global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
    public class BezierCurve_Double3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
    {
        // From and To reference TangentPointDouble3 sources and are resolved as plain inputs at
        // local indices 0 and 1.
        public global::FrooxEngine.SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>> From;

        public global::FrooxEngine.SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>> To;

        public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>> Lerp;

        public NodeValueOutput<global::Elements.Core.double3> Interpolated;

        public NodeValueOutput<global::Elements.Core.double3> Tangent;

        public override int Version => 1;

        public override void Load(global::Elements.Core.DataTreeNode node, global::FrooxEngine.LoadControl control)
        {
            base.Load(node, control);
            // Data at stored type version 0 gets the same deferred repair as the other three
            // classes.
            if (control.GetTypeVersion<BezierCurve_Double3>() == 0)
            {
                control.OnLoaded(this, () =>
                {
                    if (control.LoadRoot is global::FrooxEngine.Slot slot)
                    {
                        // The double3 Interpolated output is passed to the reference repair,
                        // scoped to the load-root slot.
                        World.ReplaceInvalidReferenceTargets(this, Interpolated, slot);
                        if (ProtoFluxVisualHelper.HasActiveVisual(this))
                        {
                            ProtoFluxVisualHelper.RemoveVisual(this);
                            World.RunInUpdates(1, () => { ProtoFluxVisualHelper.EnsureVisual(this); });
                        }
                    }
                }, 0);
            }
        }

        public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double3);

        public global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double3 TypedNodeInstance { get; private set; }

        public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

        // Like the other variants, this throws if called again before ClearInstance.
        public override N Instantiate<N>() where N : class
        {
            if (TypedNodeInstance != null)
            {
                throw new global::System.InvalidOperationException("Node has already been instantiated");
            }

            var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double3();
            TypedNodeInstance = node;
            return node as N;
        }

        // A node of any other type throws ArgumentException and leaves the held instance as it
        // was.
        protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
        {
            if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double3 typed)
            {
                TypedNodeInstance = typed;
            }
            else
            {
                throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.BezierCurve_Double3).ToString());
            }
        }

        public override void ClearInstance()
        {
            TypedNodeInstance = null;
        }

        // Adds From, To and Lerp as three inputs, and adds no input lists.
        public override int NodeInputCount => base.NodeInputCount + 3;

        public override int NodeOutputCount => base.NodeOutputCount + 2;

        // Indices 0, 1 and 2 map to From, To and Lerp. A miss subtracts three, so a local index of
        // 3 leaves as 0 for a derived class.
        protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
        {
            global::FrooxEngine.ISyncRef baseInput = base.GetInputInternal(ref index);
            if (baseInput != null)
            {
                return baseInput;
            }

            switch (index)
            {
                case 0:
                    return From;
                case 1:
                    return To;
                case 2:
                    return Lerp;
                default:
                    index -= 3;
                    return null;
            }
        }

        // Interpolated and Tangent are at local indices 0 and 1. A miss subtracts two.
        protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
        {
            global::FrooxEngine.ProtoFlux.INodeOutput baseInput = base.GetOutputInternal(ref index);
            if (baseInput != null)
            {
                return baseInput;
            }

            switch (index)
            {
                case 0:
                    return Interpolated;
                case 1:
                    return Tangent;
                default:
                    index -= 2;
                    return null;
            }
        }

        public override string NodeName => "Bezier Curve";

        public BezierCurve_Double3()
        {
        }

        // Each field created here has a fixed slot in GetSyncMember, from 3 to 7.
        protected override void InitializeSyncMembers()
        {
            base.InitializeSyncMembers();
            this.From = new global::FrooxEngine.SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>>();
            this.To = new global::FrooxEngine.SyncRef<INodeValueOutput<global::ProtoFlux.Runtimes.Execution.Nodes.Math.TangentPointDouble3>>();
            this.Lerp = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>>();
            this.Interpolated = new NodeValueOutput<global::Elements.Core.double3>();
            this.Tangent = new NodeValueOutput<global::Elements.Core.double3>();
        }

        // Slot order is the three base members, then From, To, Lerp, Interpolated and Tangent.
        // Index 8 or higher throws ArgumentOutOfRangeException.
        public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
        {
            switch (index)
            {
                case 0: return this.persistent;
                case 1: return this.updateOrder;
                case 2: return this.EnabledField;
                case 3: return this.From;
                case 4: return this.To;
                case 5: return this.Lerp;
                case 6: return this.Interpolated;
                case 7: return this.Tangent;
                default: throw new global::System.ArgumentOutOfRangeException();
            }
        }

        // Returns a new BezierCurve_Double3 created through its parameterless constructor.
        public static BezierCurve_Double3 __New()
        {
            return new BezierCurve_Double3();
        }
    }
}
